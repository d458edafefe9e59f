/*
 * Flat record for checking a guide's tour ticket sale and its commission: passenger and cancelled
 * counts, guide and chief guide, hotel, operator, regions, tour, packet, prices, commission,
 * shops, suppliers and voucher data. Most references are stored as an id beside a code and a name
 * string, and this class does nothing to keep the three in step. The class is declared partial, so
 * the compiler merges it with any other partial declaration of GuideCommControl in this namespace.
 */
using System;

namespace Renlator.Agency.Data
{
    public partial class GuideCommControl
    {
        /// <summary>
        /// CollectControl is the only bool here and reads false when not set.
        /// </summary>
        public bool CollectControl { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        /// <summary>
        /// Cancelled counts are their own fields; nothing here subtracts them from Adult, Child or
        /// Baby.
        /// </summary>
        public Nullable<int> CancelAdult { get; set; }
        public Nullable<int> CancelChild { get; set; }
        public Nullable<int> CancelBaby { get; set; }
        /// <summary>
        /// ChiefGuide is an id with ChfGuideCode and ChfGuideName beside it; changing the id does
        /// not update the strings.
        /// </summary>
        public Nullable<int> ChiefGuide { get; set; }
        public string ChfGuideCode { get; set; }
        public string ChfGuideName { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public Nullable<int> Currency { get; set; }
        public string Customers { get; set; }
        public Nullable<double> Discount { get; set; }
        public Nullable<int> Guide { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public Nullable<int> Hotel { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// NetPrice, TourPrice, Discount, DiscountPlus, CollectAmount and Amount are independent
        /// nullable doubles; no price is derived from the others here.
        /// </summary>
        public Nullable<double> NetPrice { get; set; }
        public Nullable<int> Operator { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public int RecId { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public string RecordUser { get; set; }
        public Nullable<System.DateTime> SalesDate { get; set; }
        public string Serial { get; set; }
        public Nullable<int> TicketNo { get; set; }
        public Nullable<double> TourPrice { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string Voucher { get; set; }
        public Nullable<double> CollectAmount { get; set; }
        public Nullable<int> TransferRegionId { get; set; }
        public string TransRegionCode { get; set; }
        public string TransRegionName { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public string TourRegionCode { get; set; }
        public string TourRegionName { get; set; }
        public Nullable<int> Free { get; set; }
        /// <summary>
        /// Lock is a nullable int while CommLock is a nullable byte, so the two lock values have
        /// different types and ranges.
        /// </summary>
        public Nullable<int> Lock { get; set; }
        public Nullable<int> TourPacketId { get; set; }
        public string Packet { get; set; }
        public string Remark { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// CommisionId, ComGuideId and ComRecId each may be null independently of the code and name
        /// strings next to them.
        /// </summary>
        public Nullable<int> CommisionId { get; set; }
        public string CommCode { get; set; }
        public string CommName { get; set; }
        public Nullable<int> ComGuideId { get; set; }
        public string CommGuideCode { get; set; }
        public string CommGuideName { get; set; }
        public Nullable<int> ComRecId { get; set; }
        public Nullable<byte> CommLock { get; set; }
        public Nullable<double> DiscountPlus { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<int> TourId { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string Shops { get; set; }
        public string Suppliers { get; set; }
        /// <summary>
        /// VoucherDate with VoucherNo and PayVoucherDate with PayVoucherNo are two separate date
        /// and number pairs.
        /// </summary>
        public Nullable<System.DateTime> VoucherDate { get; set; }
        public string VoucherNo { get; set; }
        public Nullable<System.DateTime> PayVoucherDate { get; set; }
        public string PayVoucherNo { get; set; }
    }
}
