using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Language table of the agency database (DbSet Languages of RenlatorAgencyEntities).
    /// </summary>
    public class Language
    {
    }
}
