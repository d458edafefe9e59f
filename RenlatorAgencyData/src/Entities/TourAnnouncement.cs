using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourAnnouncement table of the agency database (DbSet TourAnnouncements of RenlatorAgencyEntities).
    /// </summary>
    public class TourAnnouncement
    {
    }
}
