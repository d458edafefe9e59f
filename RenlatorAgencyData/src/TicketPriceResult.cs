/*
 * Pairs a decimal Price with an int CurrencyId.
 */
namespace Renlator.Agency.Data
{
    public class TicketPriceResult
    {
        public decimal Price { get; set; }
        public int CurrencyId { get; set; }
    }
}
