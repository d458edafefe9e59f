using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightTicketDetail table of the agency database (DbSet FlightTicketDetails of RenlatorAgencyEntities).
    /// </summary>
    public class FlightTicketDetail
    {
    }
}
