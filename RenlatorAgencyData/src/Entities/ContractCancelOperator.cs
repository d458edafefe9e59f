using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractCancelOperator table of the agency database (DbSet ContractCancelOperators of RenlatorAgencyEntities).
    /// </summary>
    public class ContractCancelOperator
    {
    }
}
