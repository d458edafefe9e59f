using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Season table of the agency database (DbSet Seasons of RenlatorAgencyEntities).
    /// </summary>
    public class Season
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
