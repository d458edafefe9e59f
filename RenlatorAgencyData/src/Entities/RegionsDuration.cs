using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RegionsDuration table of the agency database (DbSet RegionsDurations of RenlatorAgencyEntities).
    /// </summary>
    public class RegionsDuration
    {
    }
}
