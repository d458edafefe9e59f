using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Region table of the agency database (DbSet Regions of RenlatorAgencyEntities).
    /// </summary>
    public class Region
    {
        public int MainRegionId { get; set; }
        public int RecId { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string SubRegion { get; set; }
        public int SubRegionId { get; set; }
    }
}
