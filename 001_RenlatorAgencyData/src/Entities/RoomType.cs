using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RoomType table of the agency database (DbSet RoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class RoomType
    {
        public int RecId { get; set; }
    }
}
