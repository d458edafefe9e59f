using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AgencyNotification table of the agency database (DbSet AgencyNotifications of RenlatorAgencyEntities).
    /// </summary>
    public class AgencyNotification
    {
    }
}
