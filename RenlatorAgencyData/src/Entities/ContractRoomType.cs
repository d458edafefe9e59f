using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractRoomType table of the agency database (DbSet ContractRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class ContractRoomType
    {
        public List<AccommodationType> AccommodationTypes { get; set; } = new List<AccommodationType>();
        public List<ContractPeriod> ContractPeriods { get; set; } = new List<ContractPeriod>();
        public int? HotelId { get; set; }
        public HotelRoomType HotelRoomType { get; set; }
        public int? HotelRoomTypeId { get; set; }
    }
}
