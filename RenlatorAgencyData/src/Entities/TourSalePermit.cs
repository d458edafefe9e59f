using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourSalePermit table of the agency database (DbSet TourSalePermits of RenlatorAgencyEntities).
    /// </summary>
    public class TourSalePermit
    {
    }
}
