using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractLetter table of the agency database (DbSet ContractLetters of RenlatorAgencyEntities).
    /// </summary>
    public class ContractLetter
    {
    }
}
