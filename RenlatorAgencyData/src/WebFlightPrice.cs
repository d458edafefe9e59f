/*
 * Flight sale prices by age band. The adult price is a non-nullable double that defaults to 0,
 * while the child and infant prices and their minimum and maximum ages are nullable, so an unset
 * band reads as null.
 */
namespace Renlator.Agency.Data
{
    public class WebFlightPrice
    {
        public byte? ChildMaxAge { get; set; }
        public byte? ChildMinAge { get; set; }        
        public double? ChildSalePrice { get; set; }
        public double AdultSalePrice { get; set; }
        public byte? InfantMinAge { get; set; }
        public double? InfantSalePrice { get; set; }
        public int CurrencyId { get; set; }
        public byte? InfantMaxAge { get; set; }
        public double? Price { get; set; }
        public string FlightNumber { get; set; }

    }
}
