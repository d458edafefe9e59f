using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopCommissionFilter table of the agency database (DbSet ShopCommissionFilters of RenlatorAgencyEntities).
    /// </summary>
    public class ShopCommissionFilter
    {
    }
}
