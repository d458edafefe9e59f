using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossCountry table of the agency database (DbSet CrossCountries of RenlatorAgencyEntities).
    /// </summary>
    public class CrossCountry
    {
    }
}
