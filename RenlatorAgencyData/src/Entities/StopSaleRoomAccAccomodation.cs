using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleRoomAccAccomodation table of the agency database (DbSet StopSaleRoomAccAccomodations of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleRoomAccAccomodation
    {
        public byte? Accomodation { get; set; }
        public int RecId { get; set; }
    }
}
