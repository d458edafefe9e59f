using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketSpoRoomType table of the agency database (DbSet PacketSpoRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class PacketSpoRoomType
    {
        public HotelRoomType HotelRoomType { get; set; }
        public List<PacketAccommodationType> PacketAccommodationTypes { get; set; } = new List<PacketAccommodationType>();
        public List<PacketPeriod> PacketPeriods { get; set; } = new List<PacketPeriod>();
    }
}
