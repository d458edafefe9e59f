using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractOperatorDif table of the agency database (DbSet ContractOperatorDifs of RenlatorAgencyEntities).
    /// </summary>
    public class ContractOperatorDif
    {
    }
}
