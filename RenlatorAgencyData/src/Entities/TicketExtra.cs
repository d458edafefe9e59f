using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketExtra table of the agency database (DbSet TicketExtras of RenlatorAgencyEntities).
    /// </summary>
    public class TicketExtra
    {
    }
}
