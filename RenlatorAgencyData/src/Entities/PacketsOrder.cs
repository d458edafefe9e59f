using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketsOrder table of the agency database (DbSet PacketsOrders of RenlatorAgencyEntities).
    /// </summary>
    public class PacketsOrder
    {
    }
}
