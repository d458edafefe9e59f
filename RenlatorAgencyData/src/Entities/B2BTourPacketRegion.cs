using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2BTourPacketRegion table of the agency database (DbSet B2BTourPacketRegion of RenlatorAgencyEntities).
    /// </summary>
    public class B2BTourPacketRegion
    {
    }
}
