using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourVehicle table of the agency database (DbSet TourVehicles of RenlatorAgencyEntities).
    /// </summary>
    public class TourVehicle
    {
    }
}
