using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelCompany table of the agency database (DbSet HotelCompanies of RenlatorAgencyEntities).
    /// </summary>
    public class HotelCompany
    {
    }
}
