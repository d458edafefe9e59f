using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferHotelPrice table of the agency database (DbSet TransferHotelPrices of RenlatorAgencyEntities).
    /// </summary>
    public class TransferHotelPrice
    {
    }
}
