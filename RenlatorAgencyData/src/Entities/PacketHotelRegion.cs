using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketHotelRegion table of the agency database (DbSet PacketHotelRegions of RenlatorAgencyEntities).
    /// </summary>
    public class PacketHotelRegion
    {
    }
}
