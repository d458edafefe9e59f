using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightPackageCustomPrice table of the agency database (DbSet FlightPackageCustomPrices of RenlatorAgencyEntities).
    /// </summary>
    public class FlightPackageCustomPrice
    {
    }
}
