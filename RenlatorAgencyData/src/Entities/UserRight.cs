using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserRight table of the agency database (DbSet UserRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserRight
    {
    }
}
