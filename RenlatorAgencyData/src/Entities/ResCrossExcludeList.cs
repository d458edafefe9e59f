using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResCrossExcludeList table of the agency database (DbSet ResCrossExcludeLists of RenlatorAgencyEntities).
    /// </summary>
    public class ResCrossExcludeList
    {
        public string Value { get; set; }
    }
}
