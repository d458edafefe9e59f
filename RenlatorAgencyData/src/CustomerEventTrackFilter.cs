/*
 * Filters customer events by customer, date range, event type and status. The dates are
 * non-nullable, so an unset date is DateTime.MinValue.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerEventTrackFilter
    {
        public int CustomerId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int EventType { get; set; }
        public int EventStatus { get; set; }
    }
}
