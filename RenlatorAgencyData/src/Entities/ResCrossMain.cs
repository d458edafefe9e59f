using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResCrossMain table of the agency database (DbSet ResCrossMains of RenlatorAgencyEntities).
    /// </summary>
    public class ResCrossMain
    {
    }
}
