using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractPeriod table of the agency database (DbSet ContractPeriods of RenlatorAgencyEntities).
    /// </summary>
    public class ContractPeriod
    {
    }
}
