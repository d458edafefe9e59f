using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TemplateOwner table of the agency database (DbSet TemplateOwners of RenlatorAgencyEntities).
    /// </summary>
    public class TemplateOwner
    {
    }
}
