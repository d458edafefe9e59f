/*
 * Carries one row with record, buy-sale, sale, stay and due dates, hotel and operator codes and
 * names, voucher, stay day and guest counts, an amount with its local amount and currency code,
 * and room names with Pansion.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PayColPlan
    {
        public DateTime? RecordDate { get; set; }
        public DateTime? BuySaleDate { get; set; }
        public DateTime? SaleDate { get; set; }

        public string HotelCode { get; set; }
        public string HotelName { get; set; }

        public string OperatorCode { get; set; }

        public string OperatorName { get; set; }
        public string Voucher { get; set; }

        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public DateTime? DueDate { get; set; }
        public int? StayDay { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public string CurencyCode { get; set; }
        /// <summary>
        /// Amount and LocalAmount are both nullable and independent in code, and the local value
        /// isn't computed from Amount here.
        /// </summary>
        public double? Amount { get; set; }
        public double? LocalAmount { get; set; }
        /// <summary>
        /// RecId is the only non-nullable member and reads 0 until set.
        /// </summary>
        public int RecId { get; set; }
        public string RoomName { get; set; }
        public string RoomTypeName { get; set; }
        public string Pansion { get; set; }

    }
}
