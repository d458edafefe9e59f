using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the MainClass table of the agency database (DbSet MainClasses of RenlatorAgencyEntities).
    /// </summary>
    public class MainClass
    {
    }
}
