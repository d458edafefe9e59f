using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightPackage table of the agency database (DbSet FlightPackages of RenlatorAgencyEntities).
    /// </summary>
    public class FlightPackage
    {
    }
}
