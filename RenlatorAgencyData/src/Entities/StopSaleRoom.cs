using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleRoom table of the agency database (DbSet StopSaleRooms of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleRoom
    {
        public int? RoomTypeId { get; set; }
        public List<StopSaleRoomAccAccomodation> StopSaleRoomAccAccomodations { get; set; } = new List<StopSaleRoomAccAccomodation>();
    }
}
