using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferDepartureSubRegion table of the agency database (DbSet TransferDepartureSubRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferDepartureSubRegion
    {
    }
}
