using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourServiceFollow table of the agency database (DbSet TourServiceFollows of RenlatorAgencyEntities).
    /// </summary>
    public class TourServiceFollow
    {
    }
}
