/*
 * Describes one stop-sale record: hotel, date range, declare and save dates, room counts, remark
 * texts and status codes, plus hotel, room and board objects. Many ids and flags are nullable,
 * while the room counts and region id read 0 when unset.
 */
using System;
using System.Collections.Generic;


namespace Renlator.Agency.Data
{
    public class StopSaleInfo
    {
        public string UpdateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public DateTime? SaveDate { get; set; }
        public string RoomRemark { get; set; }
        public string BoardRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string MarketRemark { get; set; }
        public int? HotelId { get; set; }
        public string GroupRemark { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? DeclareDate { get; set; }
        public string Code3 { get; set; }
        public string Code2 { get; set; }
        public string Code1 { get; set; }
        public DateTime? BeginDate { get; set; }
        public int? Authority { get; set; }
        public byte? Active { get; set; }
        public string Remark { get; set; }
        public string RecordUser { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Rooms is a single string while RoomsList holds room objects; nothing in this class keeps
        /// the two in step.
        /// </summary>
        public string Rooms { get; set; }
        public byte? IsFreeSale { get; set; }
        public int? RecordSource { get; set; }
        public int RegionId { get; set; }
        public int? OnlineStatus { get; set; }
        public int RoomNumber { get; set; }
        public int SaleRoomNumber { get; set; }
        public bool IsCheckinStop { get; set; }
        /// <summary>
        /// With no constructor, Hotel, RoomsList and BoardList stay null until assigned, so readers
        /// must check before use.
        /// </summary>
        public IntHotel Hotel { get; set; }
        public List<IntContractRoom> RoomsList { get; set; }
        public List<IntBoard> BoardList { get; set; }

        public int SourceId { get; set; }
        public int IntegrationStatus { get; set; }
    }
}
