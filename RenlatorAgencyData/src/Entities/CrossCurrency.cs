using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossCurrency table of the agency database (DbSet CrossCurrencies of RenlatorAgencyEntities).
    /// </summary>
    public class CrossCurrency
    {
        public int CurrencyId { get; set; }
        public string CurrencyName { get; set; }
    }
}
