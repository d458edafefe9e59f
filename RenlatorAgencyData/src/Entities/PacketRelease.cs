using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketRelease table of the agency database (DbSet PacketReleases of RenlatorAgencyEntities).
    /// </summary>
    public class PacketRelease
    {
    }
}
