using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserGroup table of the agency database (DbSet UserGroups of RenlatorAgencyEntities).
    /// </summary>
    public class UserGroup
    {
    }
}
