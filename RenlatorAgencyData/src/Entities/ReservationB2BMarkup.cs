using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationB2BMarkup table of the agency database (DbSet ReservationB2BMarkup of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationB2BMarkup
    {
    }
}
