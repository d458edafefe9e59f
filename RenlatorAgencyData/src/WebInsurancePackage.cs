/*
 * Insurance package deriving from StateObject. It holds a price object, a per-day flag, an
 * operator id, a description, and a foreign currency given as both an id and an object.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebInsurancePackage : StateObject
    {
        public int InsuranceId { get; set; }
        public WebInsurancePrice InsurancePrice { get; set; }
        public Boolean IsPerday { get; set; }
        public int OperatorId { get; set; }
        public string Description { get; set; }
        public int ForeignCurrencyId { get; set; }
        public WebCurrency ForeignCurrency { get; set; }
    }
}
