using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TranslationKey table of the agency database (DbSet TranslationKeys of RenlatorAgencyEntities).
    /// </summary>
    public class TranslationKey
    {
    }
}
