/*
 * Holds a currency id and amount with a rate and a local amount; LocalAmount is stored, not
 * computed from the other two.
 */
namespace Renlator.Agency.Data
{
    public class WebInvoiceMathc
    {
        public int CurrencyId { get; set; }
        public double CurrencyAmount { get; set; }
        public double Rate { get; set; }
        public double LocalAmount { get; set; }

    }
}
