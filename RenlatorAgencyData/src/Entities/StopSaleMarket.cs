using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleMarket table of the agency database (DbSet StopSaleMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleMarket
    {
    }
}
