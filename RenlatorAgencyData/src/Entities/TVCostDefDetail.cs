using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TVCostDefDetail table of the agency database (DbSet TVCostDefDetails of RenlatorAgencyEntities).
    /// </summary>
    public class TVCostDefDetail
    {
    }
}
