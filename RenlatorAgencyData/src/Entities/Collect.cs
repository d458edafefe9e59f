using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Collect table of the agency database (DbSet Collects of RenlatorAgencyEntities).
    /// </summary>
    public class Collect
    {
    }
}
