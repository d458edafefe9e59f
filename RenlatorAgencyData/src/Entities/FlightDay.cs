using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightDay table of the agency database (DbSet FlightDays of RenlatorAgencyEntities).
    /// </summary>
    public class FlightDay
    {
    }
}
