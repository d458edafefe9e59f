using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StoredDocument table of the agency database (DbSet StoredDocuments of RenlatorAgencyEntities).
    /// </summary>
    public class StoredDocument
    {
    }
}
