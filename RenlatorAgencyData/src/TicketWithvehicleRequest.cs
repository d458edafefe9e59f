/*
 * A request for tickets with vehicles over a date range, filtered by group codes 1 to 5, a tour id
 * and a voucher.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketWithvehicleRequest
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string GroupCode1 { get; set; }
        public string GroupCode2 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode5 { get; set; }
        public int TourId { get; set; }
        public string Voucher { get; set; }
    }
}
