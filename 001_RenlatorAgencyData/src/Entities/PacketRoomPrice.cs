using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketRoomPrice table of the agency database (DbSet PacketRoomPrices of RenlatorAgencyEntities).
    /// </summary>
    public class PacketRoomPrice
    {
    }
}
