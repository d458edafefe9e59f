using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourVehicleAutoCost table of the agency database (DbSet TourVehicleAutoCosts of RenlatorAgencyEntities).
    /// </summary>
    public class TourVehicleAutoCost
    {
    }
}
