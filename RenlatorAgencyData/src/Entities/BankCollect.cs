using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the BankCollect table of the agency database (DbSet BankCollects of RenlatorAgencyEntities).
    /// </summary>
    public class BankCollect
    {
    }
}
