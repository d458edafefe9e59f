using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ShopVehicle table of the agency database (DbSet ShopVehicles of RenlatorAgencyEntities).
    /// </summary>
    public class ShopVehicle
    {
    }
}
