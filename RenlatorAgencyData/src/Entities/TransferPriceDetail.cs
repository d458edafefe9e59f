using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferPriceDetail table of the agency database (DbSet TransferPriceDetails of RenlatorAgencyEntities).
    /// </summary>
    public class TransferPriceDetail
    {
    }
}
