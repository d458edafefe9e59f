using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketRoomType table of the agency database (DbSet PacketRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class PacketRoomType
    {
        public HotelRoomType HotelRoomType { get; set; }
    }
}
