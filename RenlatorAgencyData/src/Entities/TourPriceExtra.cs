using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourPriceExtra table of the agency database (DbSet TourPriceExtras of RenlatorAgencyEntities).
    /// </summary>
    public class TourPriceExtra
    {
    }
}
