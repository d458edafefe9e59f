using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfPacket table of the agency database (DbSet GolfPackets of RenlatorAgencyEntities).
    /// </summary>
    public class GolfPacket
    {
    }
}
