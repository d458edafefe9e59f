using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketAdd table of the agency database (DbSet TicketAdds of RenlatorAgencyEntities).
    /// </summary>
    public class TicketAdd
    {
    }
}
