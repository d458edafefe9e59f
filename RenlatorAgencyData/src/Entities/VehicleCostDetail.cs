using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleCostDetail table of the agency database (DbSet VehicleCostDetails of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleCostDetail
    {
    }
}
