using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleCost table of the agency database (DbSet VehicleCosts of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleCost
    {
    }
}
