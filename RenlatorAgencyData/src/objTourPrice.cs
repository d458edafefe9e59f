/*
 * Holds tour prices for adults, children, a second child band and babies, with rates, age bounds
 * and scope ids. CurrencyId is the only non-nullable member and reads as 0 when unset. The rates
 * differ in type: BabyRate and ChildRate are short?, while ChildRate2 is double?, so a ChildRate2
 * value must be cast to fit the other two.
 */
namespace Renlator.Agency.Data
{
    public class objTourPrice
    {
        public double? AdultPrice { get; set; }
        public int? RecId { get; set; }
        public double? BabyPrice { get; set; }
        public short? BabyRate { get; set; }
        public double? ChildPrice { get; set; }
        public short? ChildRate { get; set; }
        public int? GroupId { get; set; }
        public int? SubRegionId { get; set; }
        public int? TourSubRegionId { get; set; }
        public int? PriceOperator { get; set; }
        public int? PriceHotel { get; set; }
        public int? priceSupplier { get; set; }
        public int? priceService { get; set; }
        public int? pricePacket { get; set; }
        public int? PriceType { get; set; }
        public int? HotelGroupId { get; set; }
        public int? GuideGroupId { get; set; }
        public int? TransferRegionGroupId { get; set; }
        public int? BabyBegin { get; set; }
        public int? BabyEnd { get; set; }
        public int? ChildBegin { get; set; }
        public int? ChildEnd { get; set; }
        public int? ChildBegin2 { get; set; }
        public int? ChildEnd2 { get; set; }
        public double? ChildPrice2 { get; set; }
        public double? ChildRate2 { get; set; }
        public int? OperatorGroupId { get; set; }
        public int CurrencyId { get; set; }
    }
}
