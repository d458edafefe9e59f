using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideHotel table of the agency database (DbSet GuideHotels of RenlatorAgencyEntities).
    /// </summary>
    public class GuideHotel
    {
    }
}
