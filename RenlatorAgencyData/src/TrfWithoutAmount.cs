/*
 * One transfer record with source and target dates and types, voucher, hotel, operator and name.
 * It also holds arrival and departure transfer amounts, which are nullable, so a missing amount is
 * null, not 0.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TrfWithoutAmount
    {
        public int? RecId { get; set; }
        public string Type { get; set; }
        public DateTime? SrcTransferDate { get; set; }
        public DateTime? TrgTransferDate { get; set; }
        public string SrcType { get; set; }
        public string TrcType { get; set; }
        public string Voucher { get; set; }
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public string Name { get; set; }
        public double? ArrivalTransferAmount { get; set; }
        public double? DepartureTransferAmount { get; set; }
    }
}
