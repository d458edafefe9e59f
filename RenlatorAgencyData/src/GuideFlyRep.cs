/*
 * Row for a per-guide report holding three passenger and revenue value pairs, an Avarege value,
 * totals and adult and child counts, all stored as given with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuideFlyRep
    {
        public string GuideName { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// Pax fields are nullable doubles while revenue fields are nullable decimals, so
        /// arithmetic between them needs an explicit cast.
        /// </summary>
        public Nullable<double> ISRPax { get; set; }
        public Nullable<decimal> ISRort { get; set; }
        public Nullable<double> ISTPax { get; set; }
        public Nullable<decimal> ISTRort { get; set; }
        public Nullable<double> CYPPax { get; set; }
        public Nullable<decimal> CYPort { get; set; }
        public Nullable<decimal> Avarege { get; set; }
        public Nullable<double> TotalPax { get; set; }
        public Nullable<decimal> TotalRevenue { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<double> ATotal { get; set; }
    }
}
