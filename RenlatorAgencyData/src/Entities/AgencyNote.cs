using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AgencyNote table of the agency database (DbSet AgencyNotes of RenlatorAgencyEntities).
    /// </summary>
    public class AgencyNote
    {
    }
}
