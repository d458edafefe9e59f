using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ServiceStockTrace table of the agency database (DbSet ServiceStockTraces of RenlatorAgencyEntities).
    /// </summary>
    public class ServiceStockTrace
    {
    }
}
