using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractOperator table of the agency database (DbSet ContractOperators of RenlatorAgencyEntities).
    /// </summary>
    public class ContractOperator
    {
    }
}
