using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationOperatorPermission table of the agency database (DbSet IntegrationOperatorPermissions of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationOperatorPermission
    {
    }
}
