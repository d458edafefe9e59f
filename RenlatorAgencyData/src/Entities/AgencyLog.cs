using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AgencyLog table of the agency database (DbSet AgencyLogs of RenlatorAgencyEntities).
    /// </summary>
    public class AgencyLog
    {
        public string TableName { get; set; }
    }
}
