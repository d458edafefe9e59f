using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINRoomType table of the agency database (DbSet SINRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class SINRoomType
    {
    }
}
