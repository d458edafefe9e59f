using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketOwner table of the agency database (DbSet TicketOwners of RenlatorAgencyEntities).
    /// </summary>
    public class TicketOwner
    {
    }
}
