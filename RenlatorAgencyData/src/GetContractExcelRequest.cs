/*
 * Bundles date ranges, id lists and scalar filters into one request object whose only behaviour is
 * creating its two lists.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetContractExcelRequest
    {
        /// <summary>
        /// Starting both lists empty lets readers enumerate them without a null check, though the
        /// public setters can still assign null.
        /// </summary>
        public GetContractExcelRequest()
        {
            hotelList = new List<int>();
            operatorList = new List<int>();
        }

        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        public List<int> hotelList { get; set; }
        public List<int> operatorList { get; set; }
        public int season { get; set; }
        public int currency { get; set; }
        public short buySale { get; set; }
        public int MainRegionId { get; set; }
        public int SubRegionId { get; set; }
        public int RegionId { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// These two dates are nullable, so an absent bound reads as null, while the other DateTime
        /// members fall back to DateTime.MinValue.
        /// </summary>
        public DateTime? ValidDate { get; set; }
        public DateTime? ValidDateEnd { get; set; }
        public DateTime RecordDateBegin { get; set; }
        public DateTime RecordDateEnd { get; set; }
        public DateTime UpdateDateBegin { get; set; }
        public DateTime UpdateDateEnd { get; set; }
    }
}
