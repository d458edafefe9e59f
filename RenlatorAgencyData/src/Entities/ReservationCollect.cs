using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationCollect table of the agency database (DbSet ReservationCollects of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationCollect
    {
    }
}
