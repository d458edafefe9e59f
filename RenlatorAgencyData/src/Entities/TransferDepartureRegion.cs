using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferDepartureRegion table of the agency database (DbSet TransferDepartureRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferDepartureRegion
    {
    }
}
