using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuidLanguage table of the agency database (DbSet GuidLanguages of RenlatorAgencyEntities).
    /// </summary>
    public class GuidLanguage
    {
    }
}
