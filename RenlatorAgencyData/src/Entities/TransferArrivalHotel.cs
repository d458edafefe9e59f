using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferArrivalHotel table of the agency database (DbSet TransferArrivalHotels of RenlatorAgencyEntities).
    /// </summary>
    public class TransferArrivalHotel
    {
    }
}
