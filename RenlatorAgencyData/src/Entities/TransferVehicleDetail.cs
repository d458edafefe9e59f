using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferVehicleDetail table of the agency database (DbSet TransferVehicleDetails of RenlatorAgencyEntities).
    /// </summary>
    public class TransferVehicleDetail
    {
    }
}
