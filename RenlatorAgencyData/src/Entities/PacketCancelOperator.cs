using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketCancelOperator table of the agency database (DbSet PacketCancelOperators of RenlatorAgencyEntities).
    /// </summary>
    public class PacketCancelOperator
    {
    }
}
