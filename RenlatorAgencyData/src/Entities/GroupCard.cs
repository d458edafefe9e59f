using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GroupCard table of the agency database (DbSet GroupCards of RenlatorAgencyEntities).
    /// </summary>
    public class GroupCard
    {
    }
}
