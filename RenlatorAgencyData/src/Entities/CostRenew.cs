using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CostRenew table of the agency database (DbSet CostRenews of RenlatorAgencyEntities).
    /// </summary>
    public class CostRenew
    {
    }
}
