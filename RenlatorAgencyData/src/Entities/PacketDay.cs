using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketDay table of the agency database (DbSet PacketDays of RenlatorAgencyEntities).
    /// </summary>
    public class PacketDay
    {
        public short? BeginDay { get; set; }
        public short? DayNumber { get; set; }
        public short? EndDay { get; set; }
    }
}
