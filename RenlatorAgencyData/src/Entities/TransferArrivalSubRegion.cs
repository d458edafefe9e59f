using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferArrivalSubRegion table of the agency database (DbSet TransferArrivalSubRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferArrivalSubRegion
    {
    }
}
