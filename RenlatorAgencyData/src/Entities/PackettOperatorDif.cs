using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PackettOperatorDif table of the agency database (DbSet PackettOperatorDifs of RenlatorAgencyEntities).
    /// </summary>
    public class PackettOperatorDif
    {
    }
}
