using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightCompanyLogo table of the agency database (DbSet FlightCompanyLogoes of RenlatorAgencyEntities).
    /// </summary>
    public class FlightCompanyLogo
    {
    }
}
