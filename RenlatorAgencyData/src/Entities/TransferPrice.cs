using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPrice table of the agency database (DbSet TransferPrices of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPrice
    {
    }
}
