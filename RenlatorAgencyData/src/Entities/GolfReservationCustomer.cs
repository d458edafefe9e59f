using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfReservationCustomer table of the agency database (DbSet GolfReservationCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class GolfReservationCustomer
    {
    }
}
