using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelPaymentMatch table of the agency database (DbSet HotelPaymentMatches of RenlatorAgencyEntities).
    /// </summary>
    public class HotelPaymentMatch
    {
    }
}
