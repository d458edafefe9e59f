using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Feature table of the agency database (DbSet Features of RenlatorAgencyEntities).
    /// </summary>
    public class Feature
    {
    }
}
