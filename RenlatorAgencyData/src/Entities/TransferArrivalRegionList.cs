using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferArrivalRegionList table of the agency database (DbSet TransferArrivalRegionLists of RenlatorAgencyEntities).
    /// </summary>
    public class TransferArrivalRegionList
    {
    }
}
