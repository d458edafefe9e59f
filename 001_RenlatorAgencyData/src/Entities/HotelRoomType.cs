using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelRoomType table of the agency database (DbSet HotelRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class HotelRoomType
    {
        public int RecId { get; set; }
    }
}
