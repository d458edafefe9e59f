using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Service table of the agency database (DbSet Services of RenlatorAgencyEntities).
    /// </summary>
    public class Service
    {
    }
}
