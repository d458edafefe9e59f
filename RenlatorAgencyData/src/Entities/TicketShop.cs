using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketShop table of the agency database (DbSet TicketShops of RenlatorAgencyEntities).
    /// </summary>
    public class TicketShop
    {
    }
}
