/*
 * Holds one quota stop record: when and by whom it was recorded, the hotel, operator and room
 * type, the date range, a salable room count, an action type text and a byte status.
 */
using System;

namespace Renlator.Agency.Data
{
    public class QuotaStopObject
    {
        public DateTime RecordDate { get; set; }
        public string RecordUser { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int SalableRoom { get; set; }
        public string ActionType { get; set; }
        public string RoomTypeCode { get; set; }
        public byte NucleusStatus { get; set; }
        public int RecId { get; set; }
    }
}
