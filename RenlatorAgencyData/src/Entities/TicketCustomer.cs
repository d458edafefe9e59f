using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketCustomer table of the agency database (DbSet TicketCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class TicketCustomer
    {
    }
}
