using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketAccAdultPrice table of the agency database (DbSet PacketAccAdultPrices of RenlatorAgencyEntities).
    /// </summary>
    public class PacketAccAdultPrice
    {
    }
}
