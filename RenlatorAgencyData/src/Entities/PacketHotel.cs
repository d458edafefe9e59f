using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketHotel table of the agency database (DbSet PacketHotels of RenlatorAgencyEntities).
    /// </summary>
    public class PacketHotel
    {
    }
}
