using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransportVehicle table of the agency database (DbSet TransportVehicles of RenlatorAgencyEntities).
    /// </summary>
    public class TransportVehicle
    {
    }
}
