/*
 * Holds the filters for a stop sale query: market, operator, board and group ids, an optional
 * hotel or hotel group id, begin/end pairs for DecBegin, check-in, check-out and record dates,
 * region id lists, record status bytes and a send status.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class StopSaleRequest
    {
        public int MarketId { get; set; }
        public bool isActive { get; set; }
        public string RecordSource { get; set; }
        public int OperatorId { get; set; }
        public int BoardId { get; set; }
        public int GroupId { get; set; }
        /// <summary>
        /// HotelId and HotelGroupId are nullable, so an unset value is null and can be told apart
        /// from id 0, unlike the plain int ids above.
        /// </summary>
        public int? HotelId { get; set; }
        public int? HotelGroupId { get; set; }
        public DateTime DecBegin { get; set; }
        public DateTime DecBeginEnd { get; set; }
        public DateTime CheckinDateBegin { get; set; }
        public DateTime CheckinDateEnd { get; set; }
        public DateTime CheckOutDateBegin { get; set; }
        public DateTime CheckOutDateEnd { get; set; }
        public DateTime RecordDateBegin { get; set; }
        public DateTime RecorDateEnd { get; set; }
        public List<int> SubRegions { get; set; }
        public List<int> MainRegions { get; set; }
        public List<int> Regions { get; set; }
        /// <summary>
        /// RecordStatus holds Byte values, each from 0 to 255.
        /// </summary>
        public List<Byte> RecordStatus { get; set; }
        public PacketSendStatus SendStatus { get; set; }
        /// <summary>
        /// Allocates the four lists so they start empty; RecordSource stays null and SendStatus
        /// keeps its default.
        /// </summary>
        public StopSaleRequest()
        {
            SubRegions = new List<int>();
            MainRegions = new List<int>();
            Regions = new List<int>();
            RecordStatus = new List<Byte>();
        }
    }
}
