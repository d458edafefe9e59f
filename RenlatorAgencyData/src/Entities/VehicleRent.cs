using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleRent table of the agency database (DbSet VehicleRents of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleRent
    {
    }
}
