using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomDetail table of the agency database (DbSet FreeRoomDetails of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomDetail
    {
    }
}
