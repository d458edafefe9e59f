using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourExtra table of the agency database (DbSet TourExtras of RenlatorAgencyEntities).
    /// </summary>
    public class TourExtra
    {
    }
}
