using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContract table of the agency database (DbSet FlightContracts of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContract
    {
    }
}
