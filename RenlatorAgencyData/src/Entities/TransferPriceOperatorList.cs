using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceOperatorList table of the agency database (DbSet TransferPriceOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceOperatorList
    {
    }
}
