using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourDate table of the agency database (DbSet TourDates of RenlatorAgencyEntities).
    /// </summary>
    public class TourDate
    {
        public int RecId { get; set; }
    }
}
