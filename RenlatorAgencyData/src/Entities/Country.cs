using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Country table of the agency database (DbSet Countries of RenlatorAgencyEntities).
    /// </summary>
    public class Country
    {
        public string CountryCode { get; set; }
        public int? CountryGroup { get; set; }
        public string CountryName { get; set; }
        public int RecId { get; set; }
    }
}
