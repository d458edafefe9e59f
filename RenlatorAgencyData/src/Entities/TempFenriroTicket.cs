using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempFenriroTicket table of the agency database (DbSet TempFenriroTickets of RenlatorAgencyEntities).
    /// </summary>
    public class TempFenriroTicket
    {
    }
}
