using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationServiceConfig table of the agency database (DbSet IntegrationServiceConfigs of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationServiceConfig
    {
    }
}
