using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SubRegion table of the agency database (DbSet SubRegions of RenlatorAgencyEntities).
    /// </summary>
    public class SubRegion
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
