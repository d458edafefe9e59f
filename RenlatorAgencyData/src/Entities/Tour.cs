using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Tour table of the agency database (DbSet Tours of RenlatorAgencyEntities).
    /// </summary>
    public class Tour
    {
    }
}
