/*
 * Pairs an adult count with an optional percent and an optional price.
 */
namespace Renlator.Agency.Data
{
    public class IntPacketAccAdultPrices
    {
        public byte? Adult { get; set; }
        public double? Percent { get; set; }
        public double? Price { get; set; }
    }
}
