using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransportNote table of the agency database (DbSet TransportNotes of RenlatorAgencyEntities).
    /// </summary>
    public class TransportNote
    {
    }
}
