using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaOpGroup table of the agency database (DbSet ContQuotaOpGroups of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaOpGroup
    {
    }
}
