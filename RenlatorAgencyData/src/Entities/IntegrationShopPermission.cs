using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationShopPermission table of the agency database (DbSet IntegrationShopPermissions of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationShopPermission
    {
    }
}
