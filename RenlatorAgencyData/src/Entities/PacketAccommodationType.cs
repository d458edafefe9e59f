/*
 * Describes one accommodation type row: an adult count, a child count, up to six child slots each
 * given by a Begin/End pair of byte values, a Multiplier and a Value, and a list of room prices
 * that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketAccommodationType table of the agency database (DbSet PacketAccommodationTypes of RenlatorAgencyEntities).
    /// </summary>
    public class PacketAccommodationType
    {
        public byte? Adult { get; set; }
        public byte? Child { get; set; }
        /// <summary>
        /// Each ChildN pair is byte?, so a value ranges from 0 to 255 and either end may be null;
        /// nothing here requires Begin to be no greater than End.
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
        public string ChildInfo { get; set; }
        public double? Multiplier { get; set; }
        public List<PacketRoomPrice> PacketRoomPrices { get; set; } = new List<PacketRoomPrice>();
        public int RecId { get; set; }
        public double? Value { get; set; }
    }
}
