using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractMinStay table of the agency database (DbSet ContractMinStays of RenlatorAgencyEntities).
    /// </summary>
    public class ContractMinStay
    {
    }
}
