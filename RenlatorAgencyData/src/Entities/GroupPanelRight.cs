using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GroupPanelRight table of the agency database (DbSet GroupPanelRights of RenlatorAgencyEntities).
    /// </summary>
    public class GroupPanelRight
    {
    }
}
