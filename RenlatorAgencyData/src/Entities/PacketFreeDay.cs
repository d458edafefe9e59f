using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketFreeDay table of the agency database (DbSet PacketFreeDays of RenlatorAgencyEntities).
    /// </summary>
    public class PacketFreeDay
    {
        public short? BeginDay { get; set; }
        public short? EndDay { get; set; }
        public short? FreeDay { get; set; }
    }
}
