using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaOperator table of the agency database (DbSet ContQuotaOperators of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaOperator
    {
    }
}
