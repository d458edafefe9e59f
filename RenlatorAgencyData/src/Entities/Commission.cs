using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Commission table of the agency database (DbSet Commissions of RenlatorAgencyEntities).
    /// </summary>
    public class Commission
    {
    }
}
