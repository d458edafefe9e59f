/*
 * Holds one ticket charge, one supplier invoice and a flag side by side; each getter and setter
 * only reads or writes its field, with no checks and nothing linking the three values.
 */
namespace Renlator.Agency.Data
{
    public class ChargeInvoice
    {

        private TicketCharge ticketCharge;

        public TicketCharge TicketCharge
        {
            get { return ticketCharge; }
            set { ticketCharge = value; }
        }
        private SupplierInvoice supplierInvoice;

        public SupplierInvoice SupplierInvoice
        {
            get { return supplierInvoice; }
            set { supplierInvoice = value; }
        }

        private bool ilkSatir;

        public bool IlkSatir
        {
            get { return ilkSatir; }
            set { ilkSatir = value; }
        }
    }
}
