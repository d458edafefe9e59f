using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractDocument table of the agency database (DbSet ContractDocuments of RenlatorAgencyEntities).
    /// </summary>
    public class ContractDocument
    {
    }
}
