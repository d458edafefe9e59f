/*
 * Holds one period of a golf package: game-date and tee-time ranges, an optional game type, and a
 * Price and a Percent value. Every range bound is nullable.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfPacketPeriodDto
    {
        public int RecId { get; set; }
        public int PacketId { get; set; }
        public DateTime? GameDateBegin { get; set; }
        public DateTime? GameDateEnd { get; set; }
        public DateTime? TeeTimeBegin { get; set; }
        public DateTime? TeeTimeEnd { get; set; }
        public int? GameTypeId { get; set; }
        public double Price { get; set; }
        public double Percent { get; set; }
    }
}
