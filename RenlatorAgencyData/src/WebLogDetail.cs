/*
 * One log row for a reservation detail operation: when it happened and what kind it was, row type
 * and status codes as bytes, stay dates, room, accommodation and board, guest counts, customers
 * joined into one string, and the user and IP address. It has the same fields as WebLogResponse
 * plus its own RecId, and here ReservationDetailId is non-nullable.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebLogDetail
    {
        public int RecId { get; set; }
        public int ReservationDetailId { get; set; }
        public DateTime OperationDate { get; set; }
        public byte OperationType { get; set; }
        public byte RowType { get; set; }
        public byte ResStatus { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string RoomType { get; set; }
        public string AccType { get; set; }
        /// <summary>
        /// Guest counts are nullable, so an unrecorded count reads as null rather than 0.
        /// </summary>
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

    }



}
