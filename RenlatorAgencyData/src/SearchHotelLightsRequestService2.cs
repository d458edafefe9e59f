/*
 * Holds hotel search criteria: operator, check-in, check-out and sale dates, pax and child count
 * with child ages, star, room type and board id lists, region and transfer objects, an optional
 * departure airport id, buy/sale and two flight ids.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SearchHotelLightsRequestService2
    {
        public int operatorId { get; set; }
        public DateTime checkinDate { get; set; }
        public DateTime checkOutDate { get; set; }
        public DateTime saleDate { get; set; }
        public int pax { get; set; }
        public int childCount { get; set; }
        public List<int> childAges { get; set; }
        public List<int> stars { get; set; }
        public List<int> roomTypes { get; set; }
        public List<int> boards { get; set; }
        public RegionInfo regionInfo { get; set; }
        /// <summary>
        /// departureAirPortId is the only nullable int here, so an absent airport stays null
        /// instead of 0.
        /// </summary>
        public int? departureAirPortId { get; set; }
        public Transfer transfer { get; set; }
        public int buySale { get; set; }
        public int fromflightId { get; set; }
        public int toFlightId { get; set; }
    }
}
