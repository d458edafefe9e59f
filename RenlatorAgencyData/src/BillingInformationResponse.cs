
/*
 * Plain data holder for a billing title, tax number and tax office.
 */
namespace Renlator.Agency.Data
{
    public class BillingInformationResponse
    {
        public string Title { get; set; }
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
    }
}
