using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourDateLockInfo table of the agency database (DbSet TourDateLockInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class TourDateLockInfo
    {
    }
}
