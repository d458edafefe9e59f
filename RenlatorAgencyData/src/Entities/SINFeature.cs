using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINFeature table of the agency database (DbSet SINFeatures of RenlatorAgencyEntities).
    /// </summary>
    public class SINFeature
    {
    }
}
