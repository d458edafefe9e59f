using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractPeriod table of the agency database (DbSet ContractPeriods of RenlatorAgencyEntities).
    /// </summary>
    public class ContractPeriod
    {
        public byte? AccommodationType { get; set; }
        public double? BasicRoomPrice { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int RecId { get; set; }
    }
}
