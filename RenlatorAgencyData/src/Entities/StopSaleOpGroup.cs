using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleOpGroup table of the agency database (DbSet StopSaleOpGroups of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleOpGroup
    {
    }
}
