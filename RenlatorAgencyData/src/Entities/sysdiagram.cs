using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the sysdiagram table of the agency database (DbSet sysdiagrams of RenlatorAgencyEntities).
    /// </summary>
    public class sysdiagram
    {
    }
}
