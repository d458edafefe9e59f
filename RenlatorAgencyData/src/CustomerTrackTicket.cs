/*
 * Holds one tour ticket in a customer's history. It has ticket id and number, voucher, operator,
 * hotel, guide, tour, tour and sale dates, and nullable guest counts.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrackTicket
    {
        public int TicketId { get; set; }
        public int TicketNo { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string GuideName { get; set; }
        public string TourName { get; set; }
        public DateTime? TourDate { get; set; }
        public DateTime? SalesDate { get; set; }
        /// <summary>
        /// The guest counts are int? here but short? in CustomerTrackReservation.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
    }
}
