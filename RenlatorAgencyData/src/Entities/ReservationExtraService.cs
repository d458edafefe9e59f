using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationExtraService table of the agency database (DbSet ReservationExtraServices of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationExtraService
    {
    }
}
