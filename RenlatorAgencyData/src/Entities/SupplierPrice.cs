using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SupplierPrice table of the agency database (DbSet SupplierPrices of RenlatorAgencyEntities).
    /// </summary>
    public class SupplierPrice
    {
    }
}
