/*
 * Flat row shapes for a ticket pivot report. TicketPivotReportObject holds one sale: its amounts,
 * tour, operator, guide, region and hotel data, and its pax counts, mostly as nullable values,
 * with arrival pax counts beside the ticket's own counts. TourPivotArrivals holds adult, child and
 * baby counts for one hotel as non-nullable integers.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketPivotReportObject
    {
        public string CurencyCode { get; set; }
        /// <summary>
        /// The amounts are nullable doubles. In C# arithmetic, adding null to a number gives null,
        /// so a sum over rows must turn null into zero or the whole total becomes null.
        /// </summary>
        public double? NetPrice { get; set; }
        public double? TourPrice { get; set; }
        public double? Discount { get; set; }
        public double? DiscountPlus { get; set; }
        public double? ChargeAmount { get; set; }
        public double? Commission { get; set; }
        public double? CollectAmount { get; set; }
        public double? GuideCollectAmount { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string ChiefGuideCode { get; set; }
        public string ChiefGuideName { get; set; }
        public DateTime? TourDate { get; set; }
        public string SubRegion { get; set; }
        public string TransferRegion { get; set; }
        public string HotelRegion { get; set; }
        /// <summary>
        /// The ticket's own pax counts and Free are nullable, so a missing count is null, not zero.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Customers { get; set; }
        public int? Free { get; set; }
        public string GroupCode1 { get; set; }
        public string GroupCode2 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode5 { get; set; }
        public string Packets { get; set; }
        public string PickupTime { get; set; }
        public string Remark { get; set; }
        public string Remark2 { get; set; }
        public DateTime? SalesDate { get; set; }
        public string Serial { get; set; }
        public string Shops { get; set; }
        public int? TicketNo { get; set; }
        public string Suppliers { get; set; }
        public string TransferTime { get; set; }
        public string Voucher { get; set; }

        public string TourGuide { get; set; }
        public string TDGuide { get; set; }
        public string TourCode1 { get; set; }
        public string TourCode2 { get; set; }
        public string TourCode3 { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// HotelId is one of the few non-nullable values here, so a row with no hotel holds 0.
        /// </summary>
        public int HotelId { get; set; }
        /// <summary>
        /// The arrival counts have the same three parts as the TourPivotArrivals counts but are
        /// nullable. They sit beside the ticket's Adult, Child and Baby counts.
        /// </summary>
        public int? ArrAdult { get; set; }
        public int? ArrChild { get; set; }
        public int? ArrBaby { get; set; }
        public string TourType { get; set; }
    }

    /// <summary>
    /// Counts for one hotel. Its HotelId and three counts have the same names as the fields of the
    /// report row.
    /// </summary>
    public class TourPivotArrivals
    {
        public int HotelId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
    }
}
