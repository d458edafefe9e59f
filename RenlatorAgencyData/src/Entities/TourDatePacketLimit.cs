using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourDatePacketLimit table of the agency database (DbSet TourDatePacketLimits of RenlatorAgencyEntities).
    /// </summary>
    public class TourDatePacketLimit
    {
    }
}
