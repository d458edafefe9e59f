/*
 * Holds the inputs for fetching a transfer from the price list: hotel, optional airport, transfer
 * type, dates, round-trip value and passenger counts for adults, children and infants. Count is
 * stored on its own and is not derived from the three passenger counts.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Fiyat Listesinden Transfer Getirmek İçin
    /// </summary>
    public class TransferPriceGroup
    {
        public DateTime? BeginDate { get; set; }
        public DateTime? SrcDate { get; set; }
        public int? TransferType { get; set; }
        public int HotelId { get; set; }
        public int Count { get; set; }
        public int AdultCount { get; set; }
        public int ChildCount { get; set; }
        public int InfCount { get; set; }
        public int? AirPortId { get; set; }
        public int RoundTrip { get; set; }
    }
}
