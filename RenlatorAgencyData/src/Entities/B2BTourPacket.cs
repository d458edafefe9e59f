using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2BTourPacket table of the agency database (DbSet B2BTourPacket of RenlatorAgencyEntities).
    /// </summary>
    public class B2BTourPacket
    {
    }
}
