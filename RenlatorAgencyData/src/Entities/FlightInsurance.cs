using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightInsurance table of the agency database (DbSet FlightInsurances of RenlatorAgencyEntities).
    /// </summary>
    public class FlightInsurance
    {
    }
}
