using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossTour table of the agency database (DbSet CrossTours of RenlatorAgencyEntities).
    /// </summary>
    public class CrossTour
    {
        public int TourId { get; set; }
        public string TourName { get; set; }
    }
}
