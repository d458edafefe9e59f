using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossSeason table of the agency database (DbSet CrossSeasons of RenlatorAgencyEntities).
    /// </summary>
    public class CrossSeason
    {
    }
}
