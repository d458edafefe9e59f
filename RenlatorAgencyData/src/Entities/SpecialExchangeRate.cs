using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SpecialExchangeRate table of the agency database (DbSet SpecialExchangeRates of RenlatorAgencyEntities).
    /// </summary>
    public class SpecialExchangeRate
    {
    }
}
