/*
 * Describes one extra service on a booking: its price, with the currency as a separate code
 * string, plus the service date, place and a free note.
 */
using System;

namespace Renlator.Agency.Data
{
    public class AdditionalService
    {
        public int Id { get; set; }
        public string Currency { get; set; }
        public double Price { get; set; }       
        public string ServiceName { get; set; }
        public DateTime ServiceDate { get; set; }
        public string Place { get; set; }
        public string Note { get; set; }
    }
}
