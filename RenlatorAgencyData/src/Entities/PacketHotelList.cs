using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketHotelList table of the agency database (DbSet PacketHotelLists of RenlatorAgencyEntities).
    /// </summary>
    public class PacketHotelList
    {
    }
}
