using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractRoomType table of the agency database (DbSet ContractRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class ContractRoomType
    {
        public int? HotelRoomTypeId { get; set; }
    }
}
