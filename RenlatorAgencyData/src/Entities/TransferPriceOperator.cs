using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceOperator table of the agency database (DbSet TransferPriceOperators of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceOperator
    {
    }
}
