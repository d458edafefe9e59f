using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SpecialOrderGroup table of the agency database (DbSet SpecialOrderGroups of RenlatorAgencyEntities).
    /// </summary>
    public class SpecialOrderGroup
    {
    }
}
