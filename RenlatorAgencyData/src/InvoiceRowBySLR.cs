/*
 * One row of an invoice listing with agency, invoice and voucher data, stay dates, guest counts,
 * hotel, room and board, and money fields. The guest counts and Days are strings rather than
 * numbers.
 */
using System;
namespace Renlator.Agency.Data
{
    public class InvoiceRowBySLR
    {

        public string AgencyName { get; set; }
        public string InvoiceNumber { get; set; }
        public string Reference { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string Voucher { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public string Eb { get; set; }
        public string Destination { get; set; }
        public string Client { get; set; }
        public string Adult { get; set; }
        public string Child { get; set; }
        public string Baby { get; set; }
        public string HotelName { get; set; }
        public string Room { get; set; }
        public string RoomRemark { get; set; }
        public string Board { get; set; }
        public string Days { get; set; }
        /// <summary>
        /// Amount is nullable while Extra, TransferPrice and Total are not, and nothing in this
        /// class computes Total from the other amounts.
        /// </summary>
        public double? Amount { get; set; }
        public double Extra { get; set; }
        public double TransferPrice { get; set; }
        public string Currency { get; set; }
        public string Title { get; set; }
        public double Total { get; set; }

        public string HotelCode { get; set; }
        public int AirPortId { get; set; }

    }
}
