using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractIntegrationStatu table of the agency database (DbSet ContractIntegrationStatus of RenlatorAgencyEntities).
    /// </summary>
    public class ContractIntegrationStatu
    {
    }
}
