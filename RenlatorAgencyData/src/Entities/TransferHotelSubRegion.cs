using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferHotelSubRegion table of the agency database (DbSet TransferHotelSubRegions of RenlatorAgencyEntities).
    /// </summary>
    public class TransferHotelSubRegion
    {
    }
}
