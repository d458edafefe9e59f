using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourVehicleCost table of the agency database (DbSet TourVehicleCosts of RenlatorAgencyEntities).
    /// </summary>
    public class TourVehicleCost
    {
    }
}
