using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperationPriceDetail table of the agency database (DbSet OperationPriceDetails of RenlatorAgencyEntities).
    /// </summary>
    public class OperationPriceDetail
    {
    }
}
