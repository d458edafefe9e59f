
/*
 * Holds one invoice detail line, keyed by region, sub and main codes, a currency code and a hotel,
 * with one nullable double per price component or promotion. The class only stores values and sums
 * nothing, so any invoice total has to be built by the caller across these fields.
 */
namespace Renlator.Agency.Data
{
    public class DetailInvoice
    {
        
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string SubCode { get; set; }
        public string SubRemark { get; set; }
        public string MainCode { get; set; }
        public string MainRemark { get; set; }
        public string CurencyCode { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Every amount is nullable, so a missing component reads as null, not 0. In C#, null + 5.0
        /// gives null, so add the amounts with a default such as ?? 0.
        /// </summary>
        public double? ExtraPrice { get; set; }
        public double? Accommodation { get; set; }
        public double? Spo { get; set; }
        public double? EarlyBooking { get; set; }
        public double? KatalogKatkiPayi { get; set; }
        public double? ReklamKatkiPayi { get; set; }
        public double? OperasyonKatkiPayi { get; set; }
        public double? SpecialRoomComission { get; set; }
        public double? KickBack { get; set; }
        public double? MarketingKatkiPayi { get; set; }
        public double? RehberlikKatkiPayi { get; set; }
        public double? NormalAction { get; set; }
        public double? LongStay { get; set; }
        public double? HoneyMoon { get; set; }
        public double? DayPromotion { get; set; }
        public double? AgeOffer { get; set; }
        public double? ChildAction { get; set; }
        public double? OtherPromotion { get; set; }
        public double? TurboEb { get; set; }
        public double? Extra { get; set; }
        public double? OtherDayPromotion { get; set; }
        public double? Bonus { get; set; }
    }
}
