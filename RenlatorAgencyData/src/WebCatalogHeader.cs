/*
 * Groups a catalog's price rows, discounts and minimum-stay rules into one object. DiscountDetail
 * describes each discount by sale, stay and date ranges, a room and combination, and a percent and
 * an amount, both nullable.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebCatalogHeader
    {
        /// <summary>
        /// Creates all three lists empty, so a new header can take items at once. The public
        /// setters still allow a list to be replaced or set to null later.
        /// </summary>
        public WebCatalogHeader()
        {
            Prices = new List<SpoExcelObject>();
            Discounts = new List<DiscountDetail>();
            MinStays = new List<XmlMinStay>();
        }

        public List<SpoExcelObject> Prices { get; set; }
        public List<DiscountDetail> Discounts { get; set; }
        public List<XmlMinStay> MinStays { get; set; }
    }
    public class DiscountDetail
    {
        public int RecId { get; set; }
        public string Name { get; set; }
        public DateTime? SaleDateBegin { get; set; }
        public DateTime? SaleDateEnd { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// IsAccommodation and IsExtra are plain bools and default to false.
        /// </summary>
        public bool IsAccommodation { get; set; }
        public double? Percent { get; set; }
        public double? Amount { get; set; }
        public int? StayDayBegin { get; set; }
        public int? StayDayEnd { get; set; }
        public bool IsExtra { get; set; }
        public PacketType PacketType { get; set; }
        public string Description { get; set; }
        public string Room { get; set; }
        public string Combination { get; set; }
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
    }
}
