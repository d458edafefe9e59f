using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINFacilityType table of the agency database (DbSet SINFacilityTypes of RenlatorAgencyEntities).
    /// </summary>
    public class SINFacilityType
    {
    }
}
