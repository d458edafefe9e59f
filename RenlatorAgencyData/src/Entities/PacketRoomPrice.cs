using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketRoomPrice table of the agency database (DbSet PacketRoomPrices of RenlatorAgencyEntities).
    /// </summary>
    public class PacketRoomPrice
    {
        public double? Multiplier { get; set; }
        public int? PacketPeriodId { get; set; }
        public int RecId { get; set; }
        public double? RoomPrice { get; set; }
        public double? Value { get; set; }
    }
}
