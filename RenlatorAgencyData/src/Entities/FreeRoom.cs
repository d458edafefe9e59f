using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoom table of the agency database (DbSet FreeRooms of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoom
    {
    }
}
