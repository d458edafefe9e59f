using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the MessageLog table of the agency database (DbSet MessageLogs of RenlatorAgencyEntities).
    /// </summary>
    public class MessageLog
    {
    }
}
