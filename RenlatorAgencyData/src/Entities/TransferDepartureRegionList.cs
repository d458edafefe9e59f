using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferDepartureRegionList table of the agency database (DbSet TransferDepartureRegionLists of RenlatorAgencyEntities).
    /// </summary>
    public class TransferDepartureRegionList
    {
    }
}
