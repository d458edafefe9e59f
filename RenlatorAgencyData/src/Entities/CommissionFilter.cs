using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CommissionFilter table of the agency database (DbSet CommissionFilters of RenlatorAgencyEntities).
    /// </summary>
    public class CommissionFilter
    {
    }
}
