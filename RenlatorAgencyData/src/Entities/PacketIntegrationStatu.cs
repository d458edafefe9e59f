using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketIntegrationStatu table of the agency database (DbSet PacketIntegrationStatus of RenlatorAgencyEntities).
    /// </summary>
    public class PacketIntegrationStatu
    {
    }
}
