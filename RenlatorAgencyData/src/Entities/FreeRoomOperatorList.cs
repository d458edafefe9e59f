using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomOperatorList table of the agency database (DbSet FreeRoomOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomOperatorList
    {
    }
}
