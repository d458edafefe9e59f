using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleFuelFiche table of the agency database (DbSet VehicleFuelFiches of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleFuelFiche
    {
    }
}
