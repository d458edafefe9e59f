/*
 * Describes one occupancy entry of a ContractRoomType, which lists these in AccommodationTypes. It
 * holds nullable adult and child counts, six Begin/End byte pairs for the child slots, a
 * Multiplier and a Value, and the ContractRoomPrice rows that belong to it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the AccommodationType table of the agency database (DbSet AccommodationTypes of RenlatorAgencyEntities).
    /// </summary>
    public class AccommodationType
    {
        public byte? Adult { get; set; }
        public byte? Child { get; set; }
        /// <summary>
        /// There is one Begin/End pair for each child slot from 1 to 6. Each value is a byte?, so
        /// it is null when unset and otherwise lies between 0 and 255.
        /// </summary>
        public byte? Child1Begin { get; set; }
        public byte? Child1End { get; set; }
        public byte? Child2Begin { get; set; }
        public byte? Child2End { get; set; }
        public byte? Child3Begin { get; set; }
        public byte? Child3End { get; set; }
        public byte? Child4Begin { get; set; }
        public byte? Child4End { get; set; }
        public byte? Child5Begin { get; set; }
        public byte? Child5End { get; set; }
        public byte? Child6Begin { get; set; }
        public byte? Child6End { get; set; }
        /// <summary>
        /// Starts as an empty list, so prices can be added without a null check.
        /// </summary>
        public List<ContractRoomPrice> ContractRoomPrices { get; set; } = new List<ContractRoomPrice>();
        public double? Multiplier { get; set; }
        public int RecId { get; set; }
        public double? Value { get; set; }
    }
}
