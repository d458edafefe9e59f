using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RoomTypeLocalization table of the agency database (DbSet RoomTypeLocalizations of RenlatorAgencyEntities).
    /// </summary>
    public class RoomTypeLocalization
    {
    }
}
