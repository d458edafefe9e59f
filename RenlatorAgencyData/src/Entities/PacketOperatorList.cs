using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketOperatorList table of the agency database (DbSet PacketOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class PacketOperatorList
    {
    }
}
