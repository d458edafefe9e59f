/*
 * Markup for one contract as a fixed amount and a percent, both doubles.
 */
namespace Renlator.Agency.Data
{
    public class ContractRoomMarkup
    {
        public int ContractId { get; set; }
        public double Amount { get; set; }
        public double Percent { get; set; }
    }
}
