using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContQuotaRoom table of the agency database (DbSet ContQuotaRooms of RenlatorAgencyEntities).
    /// </summary>
    public class ContQuotaRoom
    {
    }
}
