using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINHotelDescription table of the agency database (DbSet SINHotelDescriptions of RenlatorAgencyEntities).
    /// </summary>
    public class SINHotelDescription
    {
    }
}
