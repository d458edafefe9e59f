using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractCalculateOperator table of the agency database (DbSet ContractCalculateOperators of RenlatorAgencyEntities).
    /// </summary>
    public class ContractCalculateOperator
    {
    }
}
