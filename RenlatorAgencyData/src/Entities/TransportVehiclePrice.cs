using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransportVehiclePrice table of the agency database (DbSet TransportVehiclePrices of RenlatorAgencyEntities).
    /// </summary>
    public class TransportVehiclePrice
    {
    }
}
