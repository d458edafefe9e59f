/*
 * Holds one combination row, pairing a packet of one type (PacketType and PacketId) with a packet
 * of another (OtherPacketType and OtherPacketId), plus remarks, optional date ranges and optional
 * ids; it inherits from Data.StateObject, and every property here is an auto-property with no
 * checks.
 */
using System;

namespace Renlator.Agency.Data
{
    public class Combination : Data.StateObject
    {
        public int ContactId { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// BuySale is nullable here, unlike the plain short BuySale in PacketRequest and
        /// ContractRemarkId, so copying between them needs a cast and a rule for null.
        /// </summary>
        public short? BuySale { get; set; }
        public int PacketType { get; set; }
        public short OrderNumber { get; set; }
        public int PacketId { get; set; }
        public int OtherPacketType { get; set; }
        public int OtherPacketId { get; set; }
        public string Remark { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Authority { get; set; }
        public string Name { get; set; }
        public bool check { get; set; }
        public byte? CalcStyle { get; set; }
        public int HotelId { get; set; }
        public int GroupId { get; set; }
        public string GroupRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string MarketRemark { get; set; }
        public string Code1 { get; set; }
        public int? SeasonId { get; set; }
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public DateTime? SalesDateBegin { get; set; }
        public DateTime? SalesDateEnd { get; set; }
    }
}
