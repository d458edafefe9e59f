using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationContactDetail table of the agency database (DbSet ReservationContactDetails of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationContactDetail
    {
    }
}
