using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINFeatureCategory table of the agency database (DbSet SINFeatureCategories of RenlatorAgencyEntities).
    /// </summary>
    public class SINFeatureCategory
    {
    }
}
