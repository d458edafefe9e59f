using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourType table of the agency database (DbSet TourTypes of RenlatorAgencyEntities).
    /// </summary>
    public class TourType
    {
    }
}
