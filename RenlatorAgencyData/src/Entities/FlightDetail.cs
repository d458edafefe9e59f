using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightDetail table of the agency database (DbSet FlightDetails of RenlatorAgencyEntities).
    /// </summary>
    public class FlightDetail
    {
    }
}
