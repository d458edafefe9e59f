/*
 * Holds a tour sales statistics query and two shapes of result row. TurStaticsRequest filters by
 * check-in, sale and ticket date ranges and by tour, hotel, operator, guide, region and group ids,
 * with two bool grouping flags. TurStaticsReportObject gives arrival and tour head counts by
 * adult, child and baby, with decimal revenue, ratio and per-person figures.
 * TurStaticsReportObject2 gives pax counts as doubles with a guide name, a guide code and a row
 * number.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TurStaticsRequest
    {
        public DateTime CheckinBegin { get; set; }
        public DateTime CheckinEnd { get; set; }
        public DateTime SaleBegin { get; set; }
        public DateTime SaleEnd { get; set; }
        public int TourId { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int GuideId { get; set; }
        public int RegionId { get; set; }
        public int SaleRegionId { get; set; }
        /// <summary>
        /// GuideGroup and RegionGroup are bool flags, separate from the GuideGroupId and
        /// RegionGroupId int filters below.
        /// </summary>
        public bool GuideGroup { get; set; }
        public bool RegionGroup { get; set; }
        public int CurrId { get; set; }
        public int GuideGroupId { get; set; }
        public int TourGroupId { get; set; }
        public int RegionGroupId { get; set; }
        public int OperatorGroupId { get; set; }
        public int HotelGroupId { get; set; }
        public DateTime TicketDateBegin { get; set; }
        public DateTime TicketDateEnd { get; set; }
    }

    public class TurStaticsReportObject
    {
        public string HotelName { get; set; }
        public int ArrAdult { get; set; }
        public int ArrChild { get; set; }
        public int ArrBaby { get; set; }
        public int TourAdult { get; set; }
        public int TourChild { get; set; }
        public int TourBaby { get; set; }
        public decimal RatioValue { get; set; }
        public string GuideName { get; set; }
        public decimal Revenue { get; set; }
        public decimal PerPersonTour { get; set; }
        public decimal PerPersonArrival { get; set; }
        public decimal GroupPPTour { get; set; }
        public decimal GroupPPArrival { get; set; }
        public decimal GroupRatio { get; set; }
    }

    public class TurStaticsReportObject2
    {
        public string HotelName { get; set; }
        /// <summary>
        /// Pax values and PerPersonTour are doubles while Revenue is decimal, and C# will not mix
        /// the two in arithmetic without an explicit cast.
        /// </summary>
        public Double ArrPax { get; set; }
        public Double TourPax { get; set; }
        public Double ArrivalRatio { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public decimal Revenue { get; set; }
        public Double PerPersonTour { get; set; }
        public int No { get; set; }
    }
}
