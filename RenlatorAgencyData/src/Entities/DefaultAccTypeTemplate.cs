using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultAccTypeTemplate table of the agency database (DbSet DefaultAccTypeTemplates of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultAccTypeTemplate
    {
    }
}
