using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractMinStay table of the agency database (DbSet ContractMinStays of RenlatorAgencyEntities).
    /// </summary>
    public class ContractMinStay
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int? HotelRoomTypeId { get; set; }
        public int MinStay { get; set; }
        public int RecId { get; set; }
    }
}
