using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the BoardCost table of the agency database (DbSet BoardCosts of RenlatorAgencyEntities).
    /// </summary>
    public class BoardCost
    {
        public int? BoardId { get; set; }
        public bool? MainBoard { get; set; }
    }
}
