using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehiclePeriod table of the agency database (DbSet VehiclePeriods of RenlatorAgencyEntities).
    /// </summary>
    public class VehiclePeriod
    {
    }
}
