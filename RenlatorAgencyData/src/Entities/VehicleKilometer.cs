using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleKilometer table of the agency database (DbSet VehicleKilometers of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleKilometer
    {
    }
}
