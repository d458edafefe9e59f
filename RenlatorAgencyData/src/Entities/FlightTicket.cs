using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightTicket table of the agency database (DbSet FlightTickets of RenlatorAgencyEntities).
    /// </summary>
    public class FlightTicket
    {
    }
}
