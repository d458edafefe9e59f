using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserGroupRight table of the agency database (DbSet UserGroupRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserGroupRight
    {
    }
}
