using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketShopCustomer table of the agency database (DbSet TicketShopCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class TicketShopCustomer
    {
    }
}
