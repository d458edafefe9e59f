/*
 * Describes one free-room record as plain settable properties with no logic. Most value fields are
 * nullable, so an unset one reads as null. RecId and RegionId are non-nullable ints and default to
 * 0. Amount, SaleAmount and BuyAmount are separate properties, and nothing here keeps them
 * consistent with each other.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FreeRoomInfo
    {
        public int RecId { get; set; }   

        public string RecordUser { get; set; } 

        public string Remark { get; set; } 

        public int? Authority { get; set; } 

        public DateTime? BeginDate { get; set; } 

        public string Code1 { get; set; } 

        public string Code2 { get; set; } 

        public string Code3 { get; set; } 

        public DateTime? EndDate { get; set; } 

        public string GroupRemark { get; set; } 

        public int? HotelId { get; set; } 

        public string OperatorRemark { get; set; } 

        public string MarketRemark { get; set; } 

        public string RoomRemark { get; set; } 

        public DateTime? UpdateDate { get; set; } 

        public DateTime? RecordDate { get; set; } 

        public string UpdateUser { get; set; } 

        public int? RecordSource { get; set; } 

        public int? Amount { get; set; } 

        public int? SaleAmount { get; set; } 

        public int? BuyAmount { get; set; } 

        public int RegionId { get; set; } 
        
        
    }
}
