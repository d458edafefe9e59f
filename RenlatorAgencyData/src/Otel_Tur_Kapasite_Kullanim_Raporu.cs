/*
 * Holds a tour capacity report row and its query. Each row has a tour, sub-region, date, sold
 * count, limit and a SoldLimit text. The request gives tour and sale date ranges plus id and group
 * values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TourLimitReportObject
    {
        public string TourName { get; set; }
        public string SubRegion { get; set; }
        public DateTime TourDate { get; set; }
        public int Sold { get; set; }
        public int Limit { get; set; }
        /// <summary>
        /// SoldLimit is text stored beside Sold and Limit, and nothing here builds it from them.
        /// </summary>
        public string SoldLimit { get; set; }
    }

    public class TourLimitReportRequest
    {
        public DateTime TourDateBegin { get; set; }
        public DateTime TourDateEnd { get; set; }
        public DateTime SaleDateBegin { get; set; }
        public DateTime SaleDateEnd { get; set; }
        public int SubRegionId { get; set; }
        public int SubRegionGroup { get; set; }
        public int ChiefGuideId { get; set; }
        public int ChiefGuideGroup { get; set; }
        public int GuideId { get; set; }
        public int GuideGroup { get; set; }
        public int TourId { get; set; }
        public int TourGroup { get; set; }
    }
}
