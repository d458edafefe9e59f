using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultPeriodTemplate table of the agency database (DbSet DefaultPeriodTemplates of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultPeriodTemplate
    {
    }
}
