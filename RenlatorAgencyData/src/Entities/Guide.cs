using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Guide table of the agency database (DbSet Guides of RenlatorAgencyEntities).
    /// </summary>
    public class Guide
    {
    }
}
