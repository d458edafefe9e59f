using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideHotelInfo table of the agency database (DbSet GuideHotelInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class GuideHotelInfo
    {
    }
}
