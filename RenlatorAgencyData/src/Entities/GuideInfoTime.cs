using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideInfoTime table of the agency database (DbSet GuideInfoTimes of RenlatorAgencyEntities).
    /// </summary>
    public class GuideInfoTime
    {
    }
}
