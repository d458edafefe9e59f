using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourCharge table of the agency database (DbSet TourCharges of RenlatorAgencyEntities).
    /// </summary>
    public class TourCharge
    {
    }
}
