/*
 * Collects the filters for a free-room query. These are begin and end bounds for record, check-in
 * and check-out dates, plus id lists for sub-regions, regions and main regions. The constructor
 * creates each list empty so callers can add ids at once. The DateTime bounds are non-nullable and
 * read as DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class FreeRoomRequest
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int MarketId { get; set; }
        public int GroupId { get; set; }
        public DateTime RecordDateBegin { get; set; }
        public DateTime RecorDateEnd { get; set; }
        public DateTime CheckinDateBegin { get; set; }
        public DateTime CheckinDateEnd { get; set; }
        public DateTime CheckOutDateBegin { get; set; }
        public DateTime CheckOutDateEnd { get; set; }

        public List<int> SubRegions { get; set; }
        public List<int> Regions { get; set; }
        public List<int> MainRegions { get; set; }

        public FreeRoomRequest()
        {
            SubRegions = new List<int>();
            Regions = new List<int>();
            MainRegions = new List<int>();
        }
    }
}
