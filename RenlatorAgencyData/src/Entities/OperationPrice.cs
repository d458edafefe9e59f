using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperationPrice table of the agency database (DbSet OperationPrices of RenlatorAgencyEntities).
    /// </summary>
    public class OperationPrice
    {
    }
}
