using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractOperatorGroup table of the agency database (DbSet ContractOperatorGroups of RenlatorAgencyEntities).
    /// </summary>
    public class ContractOperatorGroup
    {
    }
}
