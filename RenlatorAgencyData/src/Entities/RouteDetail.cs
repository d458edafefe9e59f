using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the RouteDetail table of the agency database (DbSet RouteDetails of RenlatorAgencyEntities).
    /// </summary>
    public class RouteDetail
    {
    }
}
