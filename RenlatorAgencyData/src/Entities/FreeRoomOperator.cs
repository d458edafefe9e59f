using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomOperator table of the agency database (DbSet FreeRoomOperators of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomOperator
    {
    }
}
