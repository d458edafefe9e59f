using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Driver table of the agency database (DbSet Drivers of RenlatorAgencyEntities).
    /// </summary>
    public class Driver
    {
    }
}
