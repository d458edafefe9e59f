using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ServiceStockTraceDetail table of the agency database (DbSet ServiceStockTraceDetails of RenlatorAgencyEntities).
    /// </summary>
    public class ServiceStockTraceDetail
    {
    }
}
