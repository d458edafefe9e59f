/*
 * Shapes for a card payment. The request holds a ticket id, card fields and the subtotal and
 * currency, all as strings apart from the id. The result holds result, processing and error text
 * plus the Oid and Appr strings.
 */
namespace Renlator.Agency.Data
{
    public class PaymentResult
    {
        /// <summary>
        /// Every result field starts as an empty string, so a result read before it is filled gives
        /// empty text rather than null.
        /// </summary>
        public PaymentResult()
        {
            ResultCode = "";
            Procreturncode = "";
            Errmsg = "";
            Oid = "";
            Appr = "";
        }

        public string ResultCode { get; set; }
        public string Procreturncode { get; set; }
        public string Errmsg { get; set; }
        public string Oid { get; set; }
        public string Appr { get; set; }
    }
    public class PaymentRequest
    {
        public int TicketId { get; set; }
        public string Cardnumber { get; set; }
        public string Expmonth { get; set; }
        public string Expyear { get; set; }
        public string Cv2 { get; set; }
        public string Subtotal { get; set; }
        public string Currency { get; set; }

    }
}
