using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketMarket table of the agency database (DbSet PacketMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class PacketMarket
    {
    }
}
