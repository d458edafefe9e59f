using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketAccAdultPrice table of the agency database (DbSet PacketAccAdultPrices of RenlatorAgencyEntities).
    /// </summary>
    public class PacketAccAdultPrice
    {
        public byte? Adult { get; set; }
        public double? Percent { get; set; }
        public double? Price { get; set; }
    }
}
