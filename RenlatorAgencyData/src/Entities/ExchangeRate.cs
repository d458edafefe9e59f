using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ExchangeRate table of the agency database (DbSet ExchangeRates of RenlatorAgencyEntities).
    /// </summary>
    public class ExchangeRate
    {
    }
}
