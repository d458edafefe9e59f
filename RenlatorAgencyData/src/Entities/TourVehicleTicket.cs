using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourVehicleTicket table of the agency database (DbSet TourVehicleTickets of RenlatorAgencyEntities).
    /// </summary>
    public class TourVehicleTicket
    {
    }
}
