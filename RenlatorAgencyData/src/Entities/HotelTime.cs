using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelTime table of the agency database (DbSet HotelTimes of RenlatorAgencyEntities).
    /// </summary>
    public class HotelTime
    {
    }
}
