/*
 * A flat record for one report row, combining region, hotel, board, packet, sales, check-in, stay
 * and payment fields. It has no behaviour, and every date and numeric field except RecId is
 * nullable, so readers must handle missing values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class EBReport
    {
        public Nullable<double> AccAdultPrice { get; set; }
        public Nullable<double> Discount { get; set; }
        public string Remark2 { get; set; }
        public string Rate { get; set; }
        public string MarketRemark { get; set; }
        public string Rooms { get; set; }
        /// <summary>
        /// RecId is the only non-nullable value here and defaults to 0 when unset.
        /// </summary>
        public int RecId {get;set;} 
        public string RegionName {get;set;} 
        public string RegionCode {get;set;} 
        public string HotelName {get;set;} 
        public string HotelCode {get;set;} 
        public string Kategory {get;set;} 
        public string BoardCode {get;set;} 
        public string CurencyCode {get;set;} 
        public Nullable<DateTime> StayDateBegin {get;set;} 
        public Nullable<DateTime> StayDateEnd {get;set;} 
        public string PacketName {get;set;} 
        public string Remark {get;set;} 
        public Nullable<DateTime> SalesDateBegin {get;set;} 
        public Nullable<DateTime> SalesDateEnd {get;set;} 
        public Nullable<Int16> AdultAge {get;set;} 
        /// <summary>
        /// FreeDay is kept as a string here, while ContractRepDays stores FreeDay as a nullable
        /// short. Any conversion between the two happens outside this class.
        /// </summary>
        public string FreeDay {get;set;} 
        public Nullable<DateTime> CheckinDateBegin {get;set;} 
        public Nullable<DateTime> CheckinDateEnd {get;set;} 
        public Nullable<DateTime> PayDate {get;set;} 
        public Nullable<double> PayPercent {get;set;} 
        public Nullable<double> PacketPercent {get;set;} 
        public Nullable<Int16> RoomPax {get;set;} 
        public Nullable<double> RoomPaxPercent {get;set;} 
        public Nullable<double> RoomPaxPrice {get;set;} 
        public string Remark1 {get;set;} 
        public string Code1 {get;set;} 
        public string Code2 {get;set;} 
        public string Code3 {get;set;}
    }

}
