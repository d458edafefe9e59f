using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempQuota table of the agency database (DbSet TempQuotas of RenlatorAgencyEntities).
    /// </summary>
    public class TempQuota
    {
    }
}
