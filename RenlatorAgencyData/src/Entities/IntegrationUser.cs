using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the IntegrationUser table of the agency database (DbSet IntegrationUsers of RenlatorAgencyEntities).
    /// </summary>
    public class IntegrationUser
    {
    }
}
