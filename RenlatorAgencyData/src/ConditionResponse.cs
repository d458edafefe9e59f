/*
 * Data holder pairing an integer id with free-text strings for check-in, check-out, cancellation
 * and prepayment, children and extra beds, pets and card acceptance.
 */
namespace Renlator.Agency.Data
{
    public class ConditionResponse
    {
        public int Id { get; set; }        
        public string Checkin { get; set; }
        public string Checkout { get; set; }
        public string CanceledAndPrePayment { get; set; }
        public string ChildrensAndExtraBed { get; set; }
        public string Pets { get; set; }
        public string AcceptCreditCards { get; set; }
    }
}
