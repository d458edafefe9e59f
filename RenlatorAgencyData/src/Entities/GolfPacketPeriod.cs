using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfPacketPeriod table of the agency database (DbSet GolfPacketPeriods of RenlatorAgencyEntities).
    /// </summary>
    public class GolfPacketPeriod
    {
    }
}
