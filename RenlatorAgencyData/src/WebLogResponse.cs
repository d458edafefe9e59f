/*
 * Log entry shape with WebLogDetail's operation, stay, room, guest, user and address fields but no
 * RecId. Its ReservationDetailId is nullable, so WebLogDetail's int value assigns into it
 * implicitly, while assigning it back needs a cast or null handling.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebLogResponse
    {
        public DateTime OperationDate { get; set; }
        public byte OperationType { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string RoomType { get; set; }
        public string AccType { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public string Customers { get; set; }
        public string InternetIp { get; set; }
        public string UserCode { get; set; }
        public string WebUser { get; set; }
        public DateTime SaleDate { get; set; }
        public string RoomTypeCode { get; set; }
        public string Board { get; set; }
        public byte? RoomNummer { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// RowType and ResStatus are non-nullable bytes that default to 0 when unset, unlike the
        /// nullable RoomNummer.
        /// </summary>
        public byte RowType { get; set; }
        public byte ResStatus { get; set; }
        public int? ReservationDetailId { get; set; }
    }
}
