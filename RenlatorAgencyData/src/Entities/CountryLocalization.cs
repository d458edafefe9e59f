using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CountryLocalization table of the agency database (DbSet CountryLocalizations of RenlatorAgencyEntities).
    /// </summary>
    public class CountryLocalization
    {
    }
}
