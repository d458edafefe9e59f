using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourPrice table of the agency database (DbSet TourPrices of RenlatorAgencyEntities).
    /// </summary>
    public class TourPrice
    {
    }
}
