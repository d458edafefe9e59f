using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the InsurancePrice table of the agency database (DbSet InsurancePrices of RenlatorAgencyEntities).
    /// </summary>
    public class InsurancePrice
    {
    }
}
