using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DeleteInfo table of the agency database (DbSet DeleteInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class DeleteInfo
    {
    }
}
