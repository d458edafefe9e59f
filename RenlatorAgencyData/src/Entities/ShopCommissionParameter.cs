using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopCommissionParameter table of the agency database (DbSet ShopCommissionParameters of RenlatorAgencyEntities).
    /// </summary>
    public class ShopCommissionParameter
    {
    }
}
