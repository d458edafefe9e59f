using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Currency table of the agency database (DbSet Currencies of RenlatorAgencyEntities).
    /// </summary>
    public class Currency
    {
        public string CurencyCode { get; set; }
        public string CurrencyName { get; set; }
        public int RecId { get; set; }
    }
}
