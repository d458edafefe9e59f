/*
 * Supplier invoice report row. It combines supplier, tour, service, region, operator and guide
 * codes and names with pax counts, amounts and invoice number and date.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SupplierInvReport
    {
        
        public string Code { get; set; }
        public string Name { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        /// <summary>
        /// LocalAmount and Amount are separate from InvoiceLocalAmount and InvoiceAmount. The class
        /// keeps the two pairs apart and compares neither, and CurencyCode is its only currency
        /// field.
        /// </summary>
        public double? LocalAmount { get; set; }
        public double? Amount { get; set; }
        public string CurencyCode { get; set; }
        /// <summary>
        /// InvCount is a nullable int stored as given, not counted from any list.
        /// </summary>
        public int? InvCount { get; set; }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public DateTime? TourDate { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string RegCode { get; set; }
        public string SubRemark { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public double? InvoiceAmount { get; set; }
        public double? InvoiceLocalAmount { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }

    }
}
