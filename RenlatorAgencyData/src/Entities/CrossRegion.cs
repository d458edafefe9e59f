using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossRegion table of the agency database (DbSet CrossRegions of RenlatorAgencyEntities).
    /// </summary>
    public class CrossRegion
    {
        public string OperatorRegionCode { get; set; }
        public int? RegionRecId { get; set; }
    }
}
