using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketSpOperatorList table of the agency database (DbSet PacketSpOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class PacketSpOperatorList
    {
    }
}
