using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceMarket table of the agency database (DbSet TransferPriceMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceMarket
    {
    }
}
