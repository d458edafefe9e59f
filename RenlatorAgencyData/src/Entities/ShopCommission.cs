using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopCommission table of the agency database (DbSet ShopCommissions of RenlatorAgencyEntities).
    /// </summary>
    public class ShopCommission
    {
    }
}
