/*
 * Carries the region, subregion and main region lists of a region lookup. The constructor starts
 * each one as an empty list, so callers can add or iterate at once.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class RegionSearchResult
    {
        public RegionSearchResult()
        {
            Regions = new List<WebRegion>();
            SubRegions = new List<WebSubRegion>();
            MainRegions = new List<WebMainRegion>();
        }
        public List<WebRegion> Regions { get; set; }
        public List<WebSubRegion> SubRegions { get; set; }
        public List<WebMainRegion> MainRegions { get; set; }
    }
}
