using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Translation table of the agency database (DbSet Translations of RenlatorAgencyEntities).
    /// </summary>
    public class Translation
    {
    }
}
