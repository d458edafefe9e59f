using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserGroupFormRight table of the agency database (DbSet UserGroupFormRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserGroupFormRight
    {
    }
}
