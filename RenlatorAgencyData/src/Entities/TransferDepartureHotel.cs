using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferDepartureHotel table of the agency database (DbSet TransferDepartureHotels of RenlatorAgencyEntities).
    /// </summary>
    public class TransferDepartureHotel
    {
    }
}
