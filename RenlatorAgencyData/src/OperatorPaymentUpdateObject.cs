/*
 * Two wrappers that pair a payment with its list of collect payments, one for operator payments
 * and one for hotel payments. Each constructor creates an empty list and a new payment, so neither
 * member is null right after construction.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class OperatorPaymentUpdateObject
    {
        public OperatorPaymentUpdateObject()
        {
            collectPayments = new List<CollectPayment>();
            payment=new OperatorPayment();
        }
        public List<CollectPayment> collectPayments { get; set; }
        public OperatorPayment payment { get; set; }
    }

    public class HotelPaymentUpdateObject
    {
        public HotelPaymentUpdateObject()
        {
            collectPayments = new List<CollectPayment>();
            payment = new HotelPayment();
        }
        public List<CollectPayment> collectPayments { get; set; }
        public HotelPayment payment { get; set; }
    }
}
