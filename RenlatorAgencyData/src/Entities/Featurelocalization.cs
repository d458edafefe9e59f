using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Featurelocalization table of the agency database (DbSet Featurelocalizations of RenlatorAgencyEntities).
    /// </summary>
    public class Featurelocalization
    {
    }
}
