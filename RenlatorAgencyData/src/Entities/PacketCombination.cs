using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketCombination table of the agency database (DbSet PacketCombinations of RenlatorAgencyEntities).
    /// </summary>
    public class PacketCombination
    {
        public int? OtherPacketId { get; set; }
    }
}
