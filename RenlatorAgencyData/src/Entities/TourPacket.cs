using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourPacket table of the agency database (DbSet TourPackets of RenlatorAgencyEntities).
    /// </summary>
    public class TourPacket
    {
    }
}
