using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideInfo table of the agency database (DbSet GuideInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class GuideInfo
    {
    }
}
