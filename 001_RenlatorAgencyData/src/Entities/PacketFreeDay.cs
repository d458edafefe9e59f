using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketFreeDay table of the agency database (DbSet PacketFreeDays of RenlatorAgencyEntities).
    /// </summary>
    public class PacketFreeDay
    {
    }
}
