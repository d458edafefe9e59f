using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RoutePlanning table of the agency database (DbSet RoutePlannings of RenlatorAgencyEntities).
    /// </summary>
    public class RoutePlanning
    {
    }
}
