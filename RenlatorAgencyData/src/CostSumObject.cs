/*
 * Carries an amount, a local amount and a currency id, each nullable so a missing value stays
 * distinct from zero.
 */
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class CostSumObject
    {
        public CostSumObject()
        {

        }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> LocalAmount { get; set; }
        public Nullable<int> CurrencyId { get; set; }
    }
}
