using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightDate table of the agency database (DbSet FlightDates of RenlatorAgencyEntities).
    /// </summary>
    public class FlightDate
    {
    }
}
