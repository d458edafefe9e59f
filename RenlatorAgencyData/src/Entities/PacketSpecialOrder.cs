using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketSpecialOrder table of the agency database (DbSet PacketSpecialOrders of RenlatorAgencyEntities).
    /// </summary>
    public class PacketSpecialOrder
    {
    }
}
