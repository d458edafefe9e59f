using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationTourPermission table of the agency database (DbSet IntegrationTourPermissions of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationTourPermission
    {
    }
}
