using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketHotelFormGroup table of the agency database (DbSet PacketHotelFormGroups of RenlatorAgencyEntities).
    /// </summary>
    public class PacketHotelFormGroup
    {
    }
}
