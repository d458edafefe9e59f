using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserRegionRight table of the agency database (DbSet UserRegionRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserRegionRight
    {
    }
}
