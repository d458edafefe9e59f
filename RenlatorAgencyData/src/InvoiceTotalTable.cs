/*
 * Holds invoice totals for one currency and type: nullable pax counts plus two parallel sets of
 * amounts, where each name in the second set starts with a Y.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InvoiceTotalTable
    {
        public string curr { get; set; }
        public string Type { get; set; }
        public int? Adult { get; set; }   
        public int? Child { get; set; }   
        public int? Baby { get; set; }
        public double? Konalama { get; set; }
        public double? Transfer { get; set; }
        public double? Paket { get; set; }
        public double? OtelExtra { get; set; }
        public double? YKonalama { get; set; }
        public double? YTransfer { get; set; }
        public double? YPaket { get; set; }
        public double? YOtelExtra { get; set; }
    }
}
