/*
 * Holds one tour price rule with its scope ids, group ids, currency and prices for adults,
 * children and babies. Only RecId, TourId and TourCalcType are non-nullable. The age bounds are
 * short?, so copying them into int? fields, such as those of objTourPrice, converts implicitly,
 * while the reverse needs a cast.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TourOfflinePriceResponse
    {
        public int RecId { get; set; }
        public int TourId { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? OperatorId { get; set; }
        public int? HotelId { get; set; }
        public int? SupplierId { get; set; }
        public int? PacketId { get; set; }
        public int? BoardId { get; set; }
        public int? ServiceId { get; set; }
        public int? HotelGroupId { get; set; }
        public int? GuideGroupId { get; set; }
        public int? TransferRegionGroupId { get; set; }
        public int? OperatorGroupId { get; set; }
        public int? CurrencyId { get; set; }
        public byte TourCalcType { get; set; }
        public int? PriceType { get; set; }
        public double? AdultPrice { get; set; }
        public double? ChildPrice { get; set; }
        public double? BabyPrice { get; set; }
        public short? ChildBegin { get; set; }
        public short? ChildEnd { get; set; }
        public short? BabyBegin { get; set; }
        public short? BabyEnd { get; set; }
        public int? SubRegionId { get; set; }
    }
}
