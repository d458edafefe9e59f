using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightCompany table of the agency database (DbSet FlightCompanies of RenlatorAgencyEntities).
    /// </summary>
    public class FlightCompany
    {
    }
}
