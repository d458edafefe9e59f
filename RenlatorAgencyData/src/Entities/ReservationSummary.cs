using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationSummary table of the agency database (DbSet ReservationSummaries of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationSummary
    {
    }
}
