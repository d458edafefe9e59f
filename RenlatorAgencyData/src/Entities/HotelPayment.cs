using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelPayment table of the agency database (DbSet HotelPayments of RenlatorAgencyEntities).
    /// </summary>
    public class HotelPayment
    {
    }
}
