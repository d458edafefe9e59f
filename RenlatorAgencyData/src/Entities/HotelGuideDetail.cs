using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelGuideDetail table of the agency database (DbSet HotelGuideDetails of RenlatorAgencyEntities).
    /// </summary>
    public class HotelGuideDetail
    {
    }
}
