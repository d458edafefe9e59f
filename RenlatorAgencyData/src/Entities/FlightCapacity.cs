using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightCapacity table of the agency database (DbSet FlightCapacities of RenlatorAgencyEntities).
    /// </summary>
    public class FlightCapacity
    {
    }
}
