/*
 * Pairs a currency code with a nullable double Selling value.
 */
namespace Renlator.Agency.Data
{
    public class TSParity
    {
        public string CurrCode { get; set; }
        public double? Selling { get; set; }
    }
}
