using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaAcc table of the agency database (DbSet ContQuotaAccs of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaAcc
    {
    }
}
