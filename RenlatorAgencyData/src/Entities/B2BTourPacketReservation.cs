using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2BTourPacketReservation table of the agency database (DbSet B2BTourPacketReservation of RenlatorAgencyEntities).
    /// </summary>
    public class B2BTourPacketReservation
    {
    }
}
