/*
 * One service line on an invoice: a Price in Currency, an int InvoiceType code and a Night count.
 */
namespace Renlator.Agency.Data
{
    public class WebInvoiceService
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Currency { get; set; }
        public double Price { get; set; }
        public int InvoiceType { get; set; }
        public int Night { get; set; }
    }
}
