using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PivotReport table of the agency database (DbSet PivotReports of RenlatorAgencyEntities).
    /// </summary>
    public class PivotReport
    {
    }
}
