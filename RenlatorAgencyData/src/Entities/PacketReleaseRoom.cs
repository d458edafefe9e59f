using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketReleaseRoom table of the agency database (DbSet PacketReleaseRooms of RenlatorAgencyEntities).
    /// </summary>
    public class PacketReleaseRoom
    {
    }
}
