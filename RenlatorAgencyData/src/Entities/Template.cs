using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Template table of the agency database (DbSet Templates of RenlatorAgencyEntities).
    /// </summary>
    public class Template
    {
    }
}
