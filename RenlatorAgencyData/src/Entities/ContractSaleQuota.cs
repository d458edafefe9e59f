using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractSaleQuota table of the agency database (DbSet ContractSaleQuotas of RenlatorAgencyEntities).
    /// </summary>
    public class ContractSaleQuota
    {
    }
}
