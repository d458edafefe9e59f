using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelChildAge table of the agency database (DbSet HotelChildAges of RenlatorAgencyEntities).
    /// </summary>
    public class HotelChildAge
    {
    }
}
