using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopTourProduct table of the agency database (DbSet ShopTourProducts of RenlatorAgencyEntities).
    /// </summary>
    public class ShopTourProduct
    {
    }
}
