/*
 * Holds flight and landing times for a source id and an int Direction; both times may be null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FlightDateTimeModel
    {
        public string SourceId { get; set; }
        public int Direction { get; set; }
        public DateTime? FlightDateTime { get; set; }
        public DateTime? LandingDateTime { get; set; }
    }
}
