using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelFeature table of the agency database (DbSet HotelFeatures of RenlatorAgencyEntities).
    /// </summary>
    public class HotelFeature
    {
    }
}
