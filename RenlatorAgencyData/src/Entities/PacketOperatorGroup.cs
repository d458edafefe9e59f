using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketOperatorGroup table of the agency database (DbSet PacketOperatorGroups of RenlatorAgencyEntities).
    /// </summary>
    public class PacketOperatorGroup
    {
    }
}
