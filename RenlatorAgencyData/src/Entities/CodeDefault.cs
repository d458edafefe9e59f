using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CodeDefault table of the agency database (DbSet CodeDefaults of RenlatorAgencyEntities).
    /// </summary>
    public class CodeDefault
    {
    }
}
