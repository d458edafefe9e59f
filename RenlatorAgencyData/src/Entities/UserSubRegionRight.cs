using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserSubRegionRight table of the agency database (DbSet UserSubRegionRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserSubRegionRight
    {
    }
}
