using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractOperatorList table of the agency database (DbSet ContractOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class ContractOperatorList
    {
        public int? OperatorId { get; set; }
    }
}
