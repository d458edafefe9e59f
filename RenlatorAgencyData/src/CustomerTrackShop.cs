/*
 * Holds one shop sale in a customer's history: tour and sale dates, guide, tour, product, a
 * nullable double amount and its currency code.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrackShop
    {
        public DateTime? TourDate { get; set; }
        public DateTime? SalesDate { get; set; }
        public string GuideName { get; set; }
        public string TourName { get; set; }
        public string Product { get; set; }
        public double? Amount { get; set; }
        public string CurencyCode { get; set; }
    }
}
