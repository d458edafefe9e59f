using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Authority table of the agency database (DbSet Authorities of RenlatorAgencyEntities).
    /// </summary>
    public class Authority
    {
        public string FormName { get; set; }
        public int RecId { get; set; }
    }
}
