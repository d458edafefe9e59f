using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelAuthorizedOperatorList table of the agency database (DbSet HotelAuthorizedOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class HotelAuthorizedOperatorList
    {
    }
}
