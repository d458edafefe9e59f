/*
 * Holds one ticket row looked up by voucher. It has the ticket number, tour, tour and sale dates,
 * and the guest's name, age and birth date. It also has a hotel, a ticket remark, and a nullable
 * net price with its currency code.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FenriroTicketByVoucherModel
    {
        public string Voucher { get; set; }
        public int? TicketNo { get; set; }
        public string TourName { get; set; }
        public DateTime? TourDate { get; set; }
        public DateTime? SalesDate { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Age is a nullable byte, so it covers 0 to 255 and may be absent.
        /// </summary>
        public byte? Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public string HotelName { get; set; }
        public string TicketRemark { get; set; }
        public double? NetPrice { get; set; }
        public string CurrencyCode { get; set; }
    }
}
