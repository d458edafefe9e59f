/*
 * One bank account as strings: Code, Name, SwiftCode, Iban and AccountNumber; WebInvoiceBodyInfo
 * lists these in Banks.
 */
namespace Renlator.Agency.Data
{
    public class WebBankInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string SwiftCode { get; set; }
        public string Iban { get; set; }
        public string AccountNumber { get; set; }
    }
}
