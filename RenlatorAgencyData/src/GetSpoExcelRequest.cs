/*
 * Gathers the filter fields for an SPO Excel request: begin/end pairs for the main span, records
 * and updates, id lists for hotels, ids, operators and Params, plus season, currency, buy/sale,
 * region and packet settings. No constructor runs, so every List property starts as null and every
 * DateTime starts at DateTime.MinValue until the caller sets it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetSpoExcelRequest
    {
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        public List<int> hotelList { get; set; }
        public List<int> idsList { get; set; }
        public List<int> operatorList { get; set; }
        public int season { get; set; }
        public int currency { get; set; }
        public Int16 buySale { get; set; }
        public System.DateTime RecBeg { get; set; }
        public System.DateTime RecEnd { get; set; }
        public DateTime UpdateDateBegin { get; set; }
        public DateTime UpdateDateEnd { get; set; }
        public List<int> Params { get; set; }
        public int MainRegionId { get; set; }
        public int SubRegionId { get; set; }
        public bool IsActive { get; set; }
        public bool IsOthers { get; set; }
        public int PacketType { get; set; }
    }
}
