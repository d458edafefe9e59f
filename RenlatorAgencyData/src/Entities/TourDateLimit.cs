using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourDateLimit table of the agency database (DbSet TourDateLimits of RenlatorAgencyEntities).
    /// </summary>
    public class TourDateLimit
    {
    }
}
