using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfReservation table of the agency database (DbSet GolfReservations of RenlatorAgencyEntities).
    /// </summary>
    public class GolfReservation
    {
    }
}
