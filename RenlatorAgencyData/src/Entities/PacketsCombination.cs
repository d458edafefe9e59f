using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketsCombination table of the agency database (DbSet PacketsCombinations of RenlatorAgencyEntities).
    /// </summary>
    public class PacketsCombination
    {
    }
}
