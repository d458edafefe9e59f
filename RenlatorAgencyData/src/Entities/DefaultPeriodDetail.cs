using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultPeriodDetail table of the agency database (DbSet DefaultPeriodDetails of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultPeriodDetail
    {
    }
}
