using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleIntegrationStatu table of the agency database (DbSet StopSaleIntegrationStatus of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleIntegrationStatu
    {
    }
}
