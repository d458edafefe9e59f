/*
 * Groups an accommodation price with three discount amounts, each nullable so a missing figure
 * stays null rather than 0.
 */
namespace Renlator.Agency.Data
{
    public class LineDiscount
    {
        public double? AccomodationPrice { set; get; }
        public double? EbDiscount { set; get; }
        public double? OtherDiscount { set; get; }
        public double? Discount { set; get; }
    }
}
