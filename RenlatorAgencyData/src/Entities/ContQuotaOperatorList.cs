using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaOperatorList table of the agency database (DbSet ContQuotaOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaOperatorList
    {
    }
}
