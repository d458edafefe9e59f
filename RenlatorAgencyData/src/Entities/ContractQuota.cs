using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractQuota table of the agency database (DbSet ContractQuotas of RenlatorAgencyEntities).
    /// </summary>
    public class ContractQuota
    {
    }
}
