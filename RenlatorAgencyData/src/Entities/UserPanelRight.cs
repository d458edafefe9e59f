using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserPanelRight table of the agency database (DbSet UserPanelRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserPanelRight
    {
    }
}
