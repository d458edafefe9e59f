using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideType table of the agency database (DbSet GuideTypes of RenlatorAgencyEntities).
    /// </summary>
    public class GuideType
    {
    }
}
