using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketOperator table of the agency database (DbSet PacketOperators of RenlatorAgencyEntities).
    /// </summary>
    public class PacketOperator
    {
    }
}
