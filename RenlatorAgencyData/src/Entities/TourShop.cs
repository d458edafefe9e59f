using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourShop table of the agency database (DbSet TourShops of RenlatorAgencyEntities).
    /// </summary>
    public class TourShop
    {
    }
}
