using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the MainRegion table of the agency database (DbSet MainRegions of RenlatorAgencyEntities).
    /// </summary>
    public class MainRegion
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
