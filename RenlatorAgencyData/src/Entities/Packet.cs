/*
 * Holds one packet row as a flat set of settable properties with no logic. Almost every scalar is
 * nullable, so readers must handle null, and RecId is the only non-nullable value field. The seven
 * list properties start as empty lists, so a newly built Packet can be iterated without null
 * checks.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Packet table of the agency database (DbSet Packets of RenlatorAgencyEntities).
    /// </summary>
    public class Packet
    {
        public short? AddDiscount { get; set; }
        public byte? AdultAge { get; set; }
        public byte? AdultAgeEnd { get; set; }
        public string AgencyDescription { get; set; }
        public double? Amount { get; set; }
        public int? BoardId { get; set; }
        public byte? CalcStyle { get; set; }
        public short? CalcType { get; set; }
        /// <summary>
        /// CheckinDateBegin/End, SalesDateBegin/End and StayDateBegin/End are separate nullable
        /// pairs; nothing here keeps Begin before End or requires both ends to be set.
        /// </summary>
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public int? ContractId { get; set; }
        public short? DayType { get; set; }
        public byte? Extra { get; set; }
        /// <summary>
        /// There is one short? per weekday, declared in alphabetical rather than calendar order,
        /// and each can be null independently of the others.
        /// </summary>
        public short? Friday { get; set; }
        public byte? GrossTotal { get; set; }
        public int? HotelId { get; set; }
        public bool? IsApplyForWeb { get; set; }
        public DateTime? MaxCheckOutDate { get; set; }
        public short? Monday { get; set; }
        /// <summary>
        /// The initializer only covers instances created in code; a setter can still assign null,
        /// after which the empty-list guarantee no longer holds.
        /// </summary>
        public List<PacketAccAdultPrice> PacketAccAdultPrices { get; set; } = new List<PacketAccAdultPrice>();
        public List<PacketBoardCost> PacketBoardCosts { get; set; } = new List<PacketBoardCost>();
        public List<PacketChild> PacketChilds { get; set; } = new List<PacketChild>();
        public List<PacketDay> PacketDays { get; set; } = new List<PacketDay>();
        public List<PacketFreeDay> PacketFreeDays { get; set; } = new List<PacketFreeDay>();
        public string PacketName { get; set; }
        public double? PacketPercent { get; set; }
        public List<PacketRoomType> PacketRoomTypes { get; set; } = new List<PacketRoomType>();
        public List<PacketSpoRoomType> PacketSpoRoomTypes { get; set; } = new List<PacketSpoRoomType>();
        public byte? PacketStyle { get; set; }
        public short? PacketType { get; set; }
        public double? PayAmount { get; set; }
        public DateTime? PayDate { get; set; }
        public double? PayPercent { get; set; }
        public byte? QuotaType { get; set; }
        public int RecId { get; set; }
        public short? RoomPax { get; set; }
        public double? RoomPaxPercent { get; set; }
        public double? RoomPaxPrice { get; set; }
        public byte? RoundType { get; set; }
        public DateTime? SalesDateBegin { get; set; }
        public DateTime? SalesDateEnd { get; set; }
        public short? Saturday { get; set; }
        public byte? Selected { get; set; }
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
        /// <summary>
        /// StayDaysBegin and StayDaysEnd are short? counts, separate from the StayDateBegin/End
        /// pair, which holds DateTime values.
        /// </summary>
        public short? StayDaysBegin { get; set; }
        public short? StayDaysEnd { get; set; }
        public short? Sunday { get; set; }
        public short? Thursday { get; set; }
        public short? Tuesday { get; set; }
        public short? Wednesday { get; set; }
        public byte? WithChild { get; set; }
        public byte? WithContract { get; set; }
        /// <summary>
        /// rollingDay starts with a lowercase letter, unlike every other property here, so any
        /// mapping or query must use that exact spelling.
        /// </summary>
        public short? rollingDay { get; set; }
    }
}
