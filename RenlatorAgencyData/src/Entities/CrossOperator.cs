using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossOperator table of the agency database (DbSet CrossOperators of RenlatorAgencyEntities).
    /// </summary>
    public class CrossOperator
    {
        public int? OperatorId { get; set; }
        public string OperatorText { get; set; }
    }
}
