using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractRoomPrice table of the agency database (DbSet ContractRoomPrices of RenlatorAgencyEntities).
    /// </summary>
    public class ContractRoomPrice
    {
        public string AccommodationType { get; set; }
        public string ContractPeriod { get; set; }
        public int? ContractPeriodId { get; set; }
        public double? Multiplier { get; set; }
        public int RecId { get; set; }
        public double? RoomPrice { get; set; }
        public double? Value { get; set; }
    }
}
