using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Board table of the agency database (DbSet Boards of RenlatorAgencyEntities).
    /// </summary>
    public class Board
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
