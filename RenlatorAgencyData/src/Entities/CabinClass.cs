using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CabinClass table of the agency database (DbSet CabinClasses of RenlatorAgencyEntities).
    /// </summary>
    public class CabinClass
    {
    }
}
