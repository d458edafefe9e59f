using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserTracking table of the agency database (DbSet UserTrackings of RenlatorAgencyEntities).
    /// </summary>
    public class UserTracking
    {
    }
}
