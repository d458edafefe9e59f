/*
 * Filter for an invoice lookup by detail, tax number, invoice number, type and two date ranges;
 * unset dates read as DateTime.MinValue and unset strings as null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TempInvoiceRequest
    {
        public int ResDetailId { get; set; }
        public string HotelTaxNo { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceType { get; set; }
        public DateTime InvDateBegin { get; set; }
        public DateTime InvDateEnd { get; set; }
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
        public bool AllRecords { get; set; }
    }
}
