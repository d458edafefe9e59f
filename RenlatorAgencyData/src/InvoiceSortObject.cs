/*
 * Plain holder for one invoice row: tour date and name, record, collect type and ticket IDs,
 * collection invoice number, date and amount, guide code and a byte flag.
 */
namespace Renlator.Agency.Data
{
    using System;

    public class InvoiceSortObject
    {
        public DateTime? TourDate { get; set; }

        public string TourName { get; set; }

        public int RecId { get; set; }

        public int CollectType { get; set; }

        public int TicketId { get; set; }

        public string ColInvoiceNo { get; set; }

        public DateTime? ColInvoiceDate { get; set; }

        public double? ColAmount { get; set; }

        public string GuideCode { get; set; }

        public byte Local { get; set; }
    }
}
