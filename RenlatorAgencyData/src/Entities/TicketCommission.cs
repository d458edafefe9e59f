using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketCommission table of the agency database (DbSet TicketCommissions of RenlatorAgencyEntities).
    /// </summary>
    public class TicketCommission
    {
    }
}
