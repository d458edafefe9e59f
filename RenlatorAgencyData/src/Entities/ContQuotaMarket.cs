using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaMarket table of the agency database (DbSet ContQuotaMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaMarket
    {
    }
}
