using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideMobileKey table of the agency database (DbSet GuideMobileKeys of RenlatorAgencyEntities).
    /// </summary>
    public class GuideMobileKey
    {
    }
}
