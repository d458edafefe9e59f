using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceOperatorDif table of the agency database (DbSet TransferPriceOperatorDifs of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceOperatorDif
    {
    }
}
