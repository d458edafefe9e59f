using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FreeRoomMarket table of the agency database (DbSet FreeRoomMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class FreeRoomMarket
    {
    }
}
