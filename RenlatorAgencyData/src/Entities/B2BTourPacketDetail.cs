using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2BTourPacketDetail table of the agency database (DbSet B2BTourPacketDetail of RenlatorAgencyEntities).
    /// </summary>
    public class B2BTourPacketDetail
    {
    }
}
