
/*
 * Sale and buy prices for one InsuranceId across infant, child and adult bands. Min and max ages
 * are nullable bytes and exist only for the infant and child bands. The class derives from
 * StateObject.
 */
namespace Renlator.Agency.Data
{
    public class WebInsurancePrice : StateObject
    {
        public double? InfantSalePrice { get; set; }

        public byte? InfantMinAge { get; set; }

        public byte? InfantMaxAge { get; set; }

        public double? InfantBuyPrice { get; set; }

        public double? ChildSalePrice { get; set; }

        public byte? ChildMinAge { get; set; }

        public byte? ChildMaxAge { get; set; }

        public double? ChildBuyPrice { get; set; }

        public double? AdultSalePrice { get; set; }

        public double? AdultBuyPrice { get; set; }

        public int InsuranceId { get; set; }
        
    }
}
