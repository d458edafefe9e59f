using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CountryGroup table of the agency database (DbSet CountryGroups of RenlatorAgencyEntities).
    /// </summary>
    public class CountryGroup
    {
        public string CountryGroupCode { get; set; }
        public string CountryGroupName { get; set; }
        public int RecId { get; set; }
    }
}
