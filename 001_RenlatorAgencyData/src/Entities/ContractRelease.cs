using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractRelease table of the agency database (DbSet ContractReleases of RenlatorAgencyEntities).
    /// </summary>
    public class ContractRelease
    {
    }
}
