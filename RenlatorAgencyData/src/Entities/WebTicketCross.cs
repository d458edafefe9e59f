using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the WebTicketCross table of the agency database (DbSet WebTicketCrosses of RenlatorAgencyEntities).
    /// </summary>
    public class WebTicketCross
    {
    }
}
