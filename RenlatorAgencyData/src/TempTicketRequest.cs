/*
 * Groups ticket, tour, hotel and guide values. TourDate and TourDateEnd are non-nullable DateTime,
 * so an unset one reads as DateTime.MinValue, not null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TempTicketRequest
    {
        public string TicketNo { get; set; }
        public DateTime TourDate { get; set; }
        public int TakeRecord { get; set; }
        public string TourName { get; set; }
        public string HotelName { get; set; }
        public string GuideName { get; set; }
        public int TransferedType { get; set; }
        public DateTime TourDateEnd { get; set; }
    }

}
