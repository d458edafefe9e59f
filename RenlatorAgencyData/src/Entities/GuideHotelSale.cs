using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideHotelSale table of the agency database (DbSet GuideHotelSales of RenlatorAgencyEntities).
    /// </summary>
    public class GuideHotelSale
    {
    }
}
