/*
 * Holds the values for a packet state check: hotel, record id, amount and percent, packet style
 * and type, and check-in, sale and stay date filters.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CheckPacketStateRequest
    {
        public double amount { get; set; }
        public short buysale { get; set; }
        /// <summary>
        /// The three FilterDateInfo filters and days have no initializer, so they stay null until
        /// set, unlike operatorList and roomTypes, which start empty.
        /// </summary>
        public FilterDateInfo checkin { get; set; }
        public FilterDayInfo days { get; set; }
        public int hotelId { get; set; }
        public List<int> operatorList { get; set; } = new List<int>();
        public byte packetStyl { get; set; }
        public short packetType { get; set; }
        public double percent { get; set; }
        public int recId { get; set; }
        public List<int> roomTypes { get; set; } = new List<int>();
        public FilterDateInfo saleDate { get; set; }
        public FilterDateInfo stayDate { get; set; }
    }
}
