using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ePaymentTicket table of the agency database (DbSet ePaymentTickets of RenlatorAgencyEntities).
    /// </summary>
    public class ePaymentTicket
    {
    }
}
