/*
 * Pairs a currency id with a double price; no behaviour.
 */
using System.ComponentModel.DataAnnotations;
namespace Renlator.Agency.Data
{
   public class CurrencyPrices
    {
        public int CurrencyId { get; set; }
        public double Price { get; set; }
    }
}
