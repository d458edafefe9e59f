using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightPackageDefaultPrice table of the agency database (DbSet FlightPackageDefaultPrices of RenlatorAgencyEntities).
    /// </summary>
    public class FlightPackageDefaultPrice
    {
    }
}
