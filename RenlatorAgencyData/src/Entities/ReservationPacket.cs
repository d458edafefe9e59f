using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationPacket table of the agency database (DbSet ReservationPackets of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationPacket
    {
    }
}
