using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelGuide table of the agency database (DbSet HotelGuides of RenlatorAgencyEntities).
    /// </summary>
    public class HotelGuide
    {
    }
}
