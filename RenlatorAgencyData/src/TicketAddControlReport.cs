/*
 * Holds one ticket row: Serial with nullable TicketNo, status text and code, guide and tour codes
 * and names, sale and tour dates, transfer region code, and a price with its currency.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketAddControlReport
    {
        public string Serial { get; set; }
        public int? TicketNo { get; set; }
        public string Statu { get; set; }
        public string StatuCode { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public DateTime? SalesDate { get; set; }
        /// <summary>
        /// Free and Cancel are strings, not bools, so their values aren't constrained here.
        /// </summary>
        public string Free { get; set; }
        public string TransferRegionCode { get; set; }
        public DateTime? TourDate { get; set; }
        public string Cancel { get; set; }
        public double? TourPrice { get; set; }
        public string Currency { get; set; }
    }
}
