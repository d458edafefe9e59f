using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the EmailTemplate table of the agency database (DbSet EmailTemplates of RenlatorAgencyEntities).
    /// </summary>
    public class EmailTemplate
    {
    }
}
