using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RoomType table of the agency database (DbSet RoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class RoomType
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public byte? StdFam { get; set; }
    }
}
