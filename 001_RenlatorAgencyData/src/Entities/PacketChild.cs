using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketChild table of the agency database (DbSet PacketChilds of RenlatorAgencyEntities).
    /// </summary>
    public class PacketChild
    {
    }
}
