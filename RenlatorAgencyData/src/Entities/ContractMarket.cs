using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractMarket table of the agency database (DbSet ContractMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class ContractMarket
    {
    }
}
