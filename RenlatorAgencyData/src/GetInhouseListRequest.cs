/*
 * Gathers the filters for one request as plain properties with no logic. Unset ints read as 0,
 * bools as false, dates as DateTime.MinValue and lists as null.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetInhouseListRequest
    {
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        public int hotelId { get; set; }
        public int hotelGroupId { get; set; }
        public List<int> operators { get; set; }
        /// <summary>
        /// buySale and checkin are byte rather than int, so only values from 0 to 255 fit.
        /// </summary>
        public byte buySale { get; set; }
        public byte checkin { get; set; }
        public DateTime saleDateBegin { get; set; }
        public DateTime saleDateEnd { get; set; }
        public int operatorGrpupId { get; set; }
        /// <summary>
        /// The bool members from kbBuy to otherSale come in Buy and Sale pairs, each false unless
        /// set.
        /// </summary>
        public bool kbBuy { get; set; }
        public bool kbSale { get; set; }
        public string balloon { get; set; }
        public bool ebBuy { get; set; }
        public bool ebSale { get; set; }
        public bool dayBuy { get; set; }
        public bool daySale { get; set; }
        public bool exBuy { get; set; }
        public bool exSale { get; set; }
        public bool otherBuy { get; set; }
        public bool otherSale { get; set; }
        public DateTime stayDateBegin { get; set; }
        public DateTime stayDateEnd { get; set; }
        /// <summary>
        /// Both confirmation lists start null, like operators above.
        /// </summary>
        public List<int> operatorConfirme { get; set; }
        public List<int> hotelCOnfirme { get; set; }
        public int mainRegionId { get; set; }
        public int subRegionId { get; set; }
        public int CurrencyId { get; set; }
    }
}
