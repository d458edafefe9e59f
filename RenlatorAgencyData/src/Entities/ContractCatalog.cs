using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractCatalog table of the agency database (DbSet ContractCatalogs of RenlatorAgencyEntities).
    /// </summary>
    public class ContractCatalog
    {
    }
}
