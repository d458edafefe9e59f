using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketPeriod table of the agency database (DbSet PacketPeriods of RenlatorAgencyEntities).
    /// </summary>
    public class PacketPeriod
    {
    }
}
