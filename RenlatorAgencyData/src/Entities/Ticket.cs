using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Ticket table of the agency database (DbSet Tickets of RenlatorAgencyEntities).
    /// </summary>
    public class Ticket
    {
        public string Guide { get; set; }
        public string ManuealTicket { get; set; }
        public DateTime SalesDate { get; set; }
        public string Serial { get; set; }
        public string TicketNo { get; set; }
        public string ToString { get; set; }
    }
}
