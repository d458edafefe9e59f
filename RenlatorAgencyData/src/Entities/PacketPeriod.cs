using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketPeriod table of the agency database (DbSet PacketPeriods of RenlatorAgencyEntities).
    /// </summary>
    public class PacketPeriod
    {
        public byte? AccommodationType { get; set; }
        public double? BasicRoomPrice { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int RecId { get; set; }
    }
}
