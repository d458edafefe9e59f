using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2BTourPacketOperator table of the agency database (DbSet B2BTourPacketOperator of RenlatorAgencyEntities).
    /// </summary>
    public class B2BTourPacketOperator
    {
    }
}
