/*
 * Holds one guide's sales amount, collected amount and balance as nullable decimals; Balance is
 * stored as given and is not computed from the other two here.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuideBalance
    {
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string Lojman { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
        public Nullable<decimal> CollectAmount { get; set; }
        public Nullable<decimal> Balance { get; set; }
    }
}
