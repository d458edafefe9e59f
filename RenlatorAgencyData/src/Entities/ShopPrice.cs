using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopPrice table of the agency database (DbSet ShopPrices of RenlatorAgencyEntities).
    /// </summary>
    public class ShopPrice
    {
    }
}
