using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINPhoto table of the agency database (DbSet SINPhotoes of RenlatorAgencyEntities).
    /// </summary>
    public class SINPhoto
    {
    }
}
