using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopCommissionDef table of the agency database (DbSet ShopCommissionDefs of RenlatorAgencyEntities).
    /// </summary>
    public class ShopCommissionDef
    {
    }
}
