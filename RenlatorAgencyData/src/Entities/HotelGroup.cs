using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelGroup table of the agency database (DbSet HotelGroups of RenlatorAgencyEntities).
    /// </summary>
    public class HotelGroup
    {
    }
}
