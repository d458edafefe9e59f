using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomOperatorGroup table of the agency database (DbSet FreeRoomOperatorGroups of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomOperatorGroup
    {
    }
}
