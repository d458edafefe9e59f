using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GroupRow table of the agency database (DbSet GroupRows of RenlatorAgencyEntities).
    /// </summary>
    public class GroupRow
    {
    }
}
