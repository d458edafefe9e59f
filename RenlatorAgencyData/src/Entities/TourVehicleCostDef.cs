using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourVehicleCostDef table of the agency database (DbSet TourVehicleCostDefs of RenlatorAgencyEntities).
    /// </summary>
    public class TourVehicleCostDef
    {
    }
}
