using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResCrossIncludeList table of the agency database (DbSet ResCrossIncludeLists of RenlatorAgencyEntities).
    /// </summary>
    public class ResCrossIncludeList
    {
    }
}
