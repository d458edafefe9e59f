/*
 * One candidate reservation detail that an invoice can be matched against. EInvoiceData uses it
 * both as its chosen match and in its list of others. Amounts are double? and guest counts short?,
 * so each of them may be absent.
 */
using System;
using System.Xml.Serialization;

namespace Renlator.Agency.Data
{
    public class EInvoiceMatch
    {
        public int ResDetailId { get; set; }
        public int? OperatorId { get; set; }
        public int HotelId { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public string RoomTypeCode { get; set; }
        public string Board { get; set; }
        public string CurrencyCode { get; set; }
        public double? CurrAmount { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        /// <summary>
        /// CurrentInvAmount, TotalAmount and RestAmount are stored side by side; the class does not
        /// compute one from the others.
        /// </summary>
        public double? CurrentInvAmount { get; set; }
        public double? TotalAmount { get; set; }
        public double? RestAmount { get; set; }
        public int? CalcControlId { get; set; }
        public bool? BuyLock { get; set; }
    }
}
