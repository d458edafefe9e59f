using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleType table of the agency database (DbSet VehicleTypes of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleType
    {
    }
}
