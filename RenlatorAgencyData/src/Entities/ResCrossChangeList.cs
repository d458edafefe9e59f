using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResCrossChangeList table of the agency database (DbSet ResCrossChangeLists of RenlatorAgencyEntities).
    /// </summary>
    public class ResCrossChangeList
    {
    }
}
