using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketBoardCost table of the agency database (DbSet PacketBoardCosts of RenlatorAgencyEntities).
    /// </summary>
    public class PacketBoardCost
    {
        public int? BoardCostId { get; set; }
    }
}
