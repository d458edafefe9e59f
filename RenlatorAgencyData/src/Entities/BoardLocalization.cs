using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the BoardLocalization table of the agency database (DbSet BoardLocalizations of RenlatorAgencyEntities).
    /// </summary>
    public class BoardLocalization
    {
    }
}
