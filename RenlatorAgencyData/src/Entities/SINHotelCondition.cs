using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINHotelCondition table of the agency database (DbSet SINHotelConditions of RenlatorAgencyEntities).
    /// </summary>
    public class SINHotelCondition
    {
    }
}
