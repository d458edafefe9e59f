using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketAccommodationType table of the agency database (DbSet PacketAccommodationTypes of RenlatorAgencyEntities).
    /// </summary>
    public class PacketAccommodationType
    {
    }
}
