using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationHotelPermission table of the agency database (DbSet IntegrationHotelPermissions of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationHotelPermission
    {
    }
}
