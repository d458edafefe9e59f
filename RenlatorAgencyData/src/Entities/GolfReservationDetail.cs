using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfReservationDetail table of the agency database (DbSet GolfReservationDetails of RenlatorAgencyEntities).
    /// </summary>
    public class GolfReservationDetail
    {
    }
}
