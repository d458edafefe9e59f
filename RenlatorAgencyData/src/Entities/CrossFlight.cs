using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossFlight table of the agency database (DbSet CrossFlights of RenlatorAgencyEntities).
    /// </summary>
    public class CrossFlight
    {
        public int? FlightId { get; set; }
        public string OperatorFlight { get; set; }
    }
}
