using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferArrivalRegion table of the agency database (DbSet TransferArrivalRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferArrivalRegion
    {
    }
}
