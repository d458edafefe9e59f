using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Shop table of the agency database (DbSet Shops of RenlatorAgencyEntities).
    /// </summary>
    public class Shop
    {
    }
}
