using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceOperatorGroup table of the agency database (DbSet TransferPriceOperatorGroups of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceOperatorGroup
    {
    }
}
