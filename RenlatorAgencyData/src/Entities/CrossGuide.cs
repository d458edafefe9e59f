using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossGuide table of the agency database (DbSet CrossGuides of RenlatorAgencyEntities).
    /// </summary>
    public class CrossGuide
    {
        public int GuideId { get; set; }
        public string GuideName { get; set; }
    }
}
