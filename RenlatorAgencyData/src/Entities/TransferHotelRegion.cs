using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferHotelRegion table of the agency database (DbSet TransferHotelRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferHotelRegion
    {
    }
}
