using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FuelCost table of the agency database (DbSet FuelCosts of RenlatorAgencyEntities).
    /// </summary>
    public class FuelCost
    {
    }
}
