using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the InvoiceCalcControl table of the agency database (DbSet InvoiceCalcControls of RenlatorAgencyEntities).
    /// </summary>
    public class InvoiceCalcControl
    {
        public double? Amount { get; set; }
        public int? BuySale { get; set; }
        public bool? Lock { get; set; }
        public int RecId { get; set; }
        public int? RoundTrip { get; set; }
        public int? ServiceType { get; set; }
    }
}
