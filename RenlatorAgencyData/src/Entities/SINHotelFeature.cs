using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINHotelFeature table of the agency database (DbSet SINHotelFeatures of RenlatorAgencyEntities).
    /// </summary>
    public class SINHotelFeature
    {
    }
}
