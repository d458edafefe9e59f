using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AgencyReport table of the agency database (DbSet AgencyReports of RenlatorAgencyEntities).
    /// </summary>
    public class AgencyReport
    {
    }
}
