/*
 * Holds a tour date window and lists of nullable region and tour ids; the lists start null and may
 * contain null entries.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetTourDateListForServiceRequest
    {
        public List<int?> RegionIdes { get; set; }
        public List<Int32?> TourIdes { get; set; }
        public DateTime TourDateBegin { get; set; }
        public DateTime TourDateEnd { get; set; }
    }
}
