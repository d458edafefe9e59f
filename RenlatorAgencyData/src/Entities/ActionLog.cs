using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ActionLog table of the agency database (DbSet ActionLogs of RenlatorAgencyEntities).
    /// </summary>
    public class ActionLog
    {
    }
}
