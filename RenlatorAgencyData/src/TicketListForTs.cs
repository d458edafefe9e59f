/*
 * Holds one flat ticket row with tour, operator, hotel, vehicle, driver, guide and pricing values
 * side by side. TourPrice, CollectAmount and RecId are its only non-nullable value members, so
 * they read as 0 when unset. Every other number and date here is nullable and reads as null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketListForTs
    {
        public double TourPrice { get; set; }
        public double CollectAmount { get; set; }
        public int RecId { get; set; }
        public string Code { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public int? OpRecId { get; set; }
        public string CurencyCode { get; set; }
        public string HotelName { get; set; }
        public string HotelCode { get; set; }
        public double? Amount { get; set; }
        public DateTime? SalesDate { get; set; }
        public string Serial { get; set; }
        public int? TicketNo { get; set; }
        public string Suppliers { get; set; }
        public string Customers { get; set; }
        public string Shops { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public int? ComRecId { get; set; }
        public DateTime? TourDate { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public int? TourRecId { get; set; }
        public double? Discount { get; set; }
        public double? NetPrice { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        /// <summary>
        /// The cancel counts sit apart from Adult, Child and Baby, and nothing in this type
        /// subtracts one from the other, so any net count must be worked out by the reader.
        /// </summary>
        public int? CancelChild { get; set; }
        public int? CancelBaby { get; set; }
        public DateTime? PickUpTime { get; set; }
        public string Room { get; set; }
        public DateTime? TransferTime { get; set; }
        public int? Lock { get; set; }
        public int? Free { get; set; }
        public double? DiscountPlus { get; set; }
        public int? CancelAdult { get; set; }
        public string Voucher { get; set; }
        public string Plate { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string RegCode { get; set; }
    }
}
