using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AccommodationType table of the agency database (DbSet AccommodationTypes of RenlatorAgencyEntities).
    /// </summary>
    public class AccommodationType
    {
    }
}
