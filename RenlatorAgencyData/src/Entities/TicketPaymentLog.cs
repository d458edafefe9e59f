using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TicketPaymentLog table of the agency database (DbSet TicketPaymentLogs of RenlatorAgencyEntities).
    /// </summary>
    public class TicketPaymentLog
    {
    }
}
