/*
 * Holds an invoice calculation's return message, optional arrival and departure prices, row info
 * and reservation detail.
 */
namespace Renlator.Agency.Data
{
    using Renlator.Agency.Framework;

    public class InvoiceCalcObject
    {
        public Renlator.Agency.Framework.returnMessage Message { get; set; }
        public double? ArrivalPrice { get; set; }

        public double? DeparturePrice { get; set; }

        public InvoiceCalcRow RowInfo { get; set; }

        public ReservationDetail reservationDetail { get; set; }

        public InvoiceCalcObject()
        {
            // RowInfo alone starts non-null; Message and reservationDetail start null.
            RowInfo = new InvoiceCalcRow();
        }
    }
}
