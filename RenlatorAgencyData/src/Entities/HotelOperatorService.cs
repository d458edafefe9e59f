using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelOperatorService table of the agency database (DbSet HotelOperatorServices of RenlatorAgencyEntities).
    /// </summary>
    public class HotelOperatorService
    {
    }
}
