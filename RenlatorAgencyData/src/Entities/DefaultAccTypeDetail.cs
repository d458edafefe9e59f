using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultAccTypeDetail table of the agency database (DbSet DefaultAccTypeDetails of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultAccTypeDetail
    {
    }
}
