using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleDeposit table of the agency database (DbSet VehicleDeposits of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleDeposit
    {
    }
}
