/*
 * Groups the invoice controls, matches and collect payments for one reservation detail and
 * reservation id. The constructor creates all three lists empty, so callers can add to them at
 * once.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PrimeInvoiceContainer
    {
        public PrimeInvoiceContainer()
        {
            Invoices = new List<InvoiceCalcControl>();
            Matches=new List<InvoiceMatch>();
            Collects=new List<CollectPayment>();
        }
        public int DetailId { get; set; }
        public int ResId { get; set; }

        public List<InvoiceCalcControl> Invoices { get; set; }
        public List<InvoiceMatch> Matches { get; set; }
        public List<CollectPayment> Collects { get; set; }
    }
}
