using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Flight table of the agency database (DbSet Flights of RenlatorAgencyEntities).
    /// </summary>
    public class Flight
    {
        public int AirPortId { get; set; }
        public int Authority { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string FlightCode { get; set; }
        public int FromId { get; set; }
        public int LineInfo { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public byte RoundTrip { get; set; }
        public State State { get; set; }
        public int ToId { get; set; }
    }
}
