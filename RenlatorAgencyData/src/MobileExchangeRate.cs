/*
 * One dated exchange rate with buying and selling values as doubles and a flag marking the base
 * currency.
 */
using System;

namespace Renlator.Agency.Data
{
    public class MobileExchangeRate
    {
        public int RecId { get; set; }
        public string CurrCode { get; set; }
        public DateTime CurrDate { get; set; }
        public double Buying { get; set; }
        public double Selling { get; set; }
        public bool IsBase { get; set; }
    }
}
