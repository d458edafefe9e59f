using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomOperatorDif table of the agency database (DbSet FreeRoomOperatorDifs of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomOperatorDif
    {
    }
}
