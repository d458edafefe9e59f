/*
 * Describes one hotel packet under a contract, with stay, sales and check-in windows, stay-day
 * limits, pricing settings and lists of operators, child and adult prices, free days, room types
 * and day rules. The constructor gives every list property an empty list, so a new instance can be
 * iterated or appended to without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlPacket
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int ContractId { get; set; }
        public int OrderNumber { get; set; }
        public short PacketType { get; set; }
        public int CalcType { get; set; }
        public int DiscountType { get; set; }
        public string PacketName { get; set; }
        public DateTime StayDateBegin { get; set; }
        public DateTime StayDateEnd { get; set; }
        public DateTime SalesDateBegin { get; set; }
        public DateTime SalesDateEnd { get; set; }

        /// <summary>
        /// Operators are held as plain int ids, not XmlOperator objects.
        /// </summary>
        public List<int> Operators { get; set; }
        /// <summary>
        /// The nullable check-in window and stay-day bounds stay null when unset, while the
        /// non-null stay and sales dates above read DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public short? StayDayBegin { get; set; }
        public short? StayDayEnd { get; set; }

        /// <summary>
        /// PacketChild and ChildPrices share the element type XmlPacketChild but are separate
        /// lists, each given its own instance by the constructor.
        /// </summary>
        public List<XmlPacketChild> PacketChild { get; set; }
        public List<XmlPacketFreeDay> PacketFreeDays { get; set; }
        public List<XmlPacketRoomType> PacketRoomType { get; set; }
        public List<XmlPacketDay> PacketDays { get; set; }

        public DateTime? RecordDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public short SaleType { get; set; }
        public bool IsHoneyMoon { get; set; }

        public bool IsCancel { get; set; }
        public DateTime? MaxCheckoutDate { get; set; }
        /// <summary>
        /// Percent and Amount are both nullable, so either, both or neither may be given;
        /// PayPercent below is a plain double that reads 0 when unset.
        /// </summary>
        public double? Percent { get; set; }
        public double? Amount { get; set; }
        public byte? PacketStyle { get; set; }
        public short? RoomPax { get; set; }
        public Byte? BeginAge { get; set; }
        public Byte? EndAge { get; set; }
        public DateTime? PayDate { get; set; }
        public double PayPercent { get; set; }
        public bool IsGrossTotal { get; set; }
        public List<XmlPacketChild> ChildPrices { get; set; }
        public List<XmlPacketAdult> AdultPrices { get; set; }

        public byte BoardCalculationType { get; set; }
        public List<int> PacketBoardCosts { get; set; }
        public List<int> Combinations { get; set; }
        public bool IsExtra { get; set; }

        public bool ApplyDiscountDays { get; set; }

        public int RollingDay { get; set; }
        public XmlPacket()
        {
            PacketBoardCosts = new List<int>();
            PacketDays = new List<XmlPacketDay>();
            PacketRoomType = new List<XmlPacketRoomType>();
            PacketFreeDays = new List<XmlPacketFreeDay>();
            PacketChild = new List<XmlPacketChild>();
            Combinations = new List<int>();
            ChildPrices = new List<XmlPacketChild>();
            AdultPrices = new List<XmlPacketAdult>();
            Operators = new List<int>();
            RollingDay = 0;
        }
    }
}
