using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketCharge table of the agency database (DbSet TicketCharges of RenlatorAgencyEntities).
    /// </summary>
    public class TicketCharge
    {
    }
}
