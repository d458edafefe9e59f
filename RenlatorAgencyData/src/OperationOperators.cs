/*
 * Holds per-operator passenger counts, with Adult, Chd, PaidChd and Baby as plain ints that read 0
 * when unset, keyed by an int Operator and its code.
 */
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class OperationOperators
    {
        public OperationOperators()
        {

        }
        public int Operator { get; set; }
        public string OperatorCode { get; set; }
        public int Adult { get; set; }
        public int Chd {get; set;}
        public int PaidChd {get; set;}
        public int Baby { get; set; }
    }
}
