using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketTour table of the agency database (DbSet PacketTours of RenlatorAgencyEntities).
    /// </summary>
    public class PacketTour
    {
    }
}
