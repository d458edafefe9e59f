using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserLanguage table of the agency database (DbSet UserLanguages of RenlatorAgencyEntities).
    /// </summary>
    public class UserLanguage
    {
    }
}
