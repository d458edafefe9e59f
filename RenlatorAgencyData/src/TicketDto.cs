/*
 * Carries one ticket's customer, tour, hotel, guide, price and passenger counts. GuideId, TourId
 * and CurrencyId are int?, while HotelId, SubRegionId, TourDateId, SourceId and OperatorId are int
 * and read as 0 when unset. The type holds both a string TicketNo and an int TicketNumber with a
 * TicketSerial, and nothing here keeps them in step.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketDto
    {
        public string Title { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string TourName { get; set; }
        public string HotelName { get; set; }
        public string GuideName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Currency { get; set; }
        public string TicketNo { get; set; }
        public double Price { get; set; }
        public int AdultNumber { get; set; }
        public int ChildNumber { get; set; }
        public int BabyNumber { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public int HotelId { get; set; }
        public int? GuideId { get; set; }
        public int? TourId { get; set; }
        public int? CurrencyId { get; set; }
        public int SubRegionId { get; set; }
        public int TourDateId { get; set; }

        public int TicketNumber { get; set; }
        public string TicketSerial { get; set; }
        public int SourceId { get; set; }
        public int OperatorId { get; set; }
        public bool IsTransfered { get; set; }
    }
}
