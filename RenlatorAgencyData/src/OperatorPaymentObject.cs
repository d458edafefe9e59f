/*
 * Holds one operator payment row, and nearly every field is nullable so that an unset value is
 * distinct from zero or false. Besides the payment, control and lock fields, it carries
 * reservation details such as passengers, service ids and stay dates. ReservationDetails lets a
 * row hold child rows of the same type.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    #region OperatorPaymentResponse
    public class OperatorPaymentObject
    {
        /// <summary>
        /// RecId is not nullable, so an unset record reads as 0.
        /// </summary>
        public int RecId { get; set; }
        public double? Amount { get; set; }
        public bool? Control { get; set; }
        public DateTime? ControlDate { get; set; }
        public string ControlUser { get; set; }
        public double? CurrencyAmount { get; set; }
        public int? CurrencyId { get; set; }
        public double? LocalAmount { get; set; }
        public bool? Lock { get; set; }
        public DateTime? LockDate { get; set; }
        public string LockUser { get; set; }
        public int? ResDetailId { get; set; }
        public string Voucher { get; set; }

        // Custom Props

        public int? OperatorId { get; set; }
        public int? ReservationId { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public byte? ReservationType { get; set; }
        public byte? Balloon { get; set; }
        public byte? ServiceType { get; set; }
        public int? FlightId { get; set; }
        public int? TransferTypeId { get; set; }
        public int? InsuranceId { get; set; }
        public int? HotelId { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public double? MatchLocalAmount { get; set; }
        public int? MatchLocalCurrency { get; set; }
        public double? PaymentAmount { get; set; }
        /// <summary>
        /// There is no constructor, so this list is null until assigned; each child can hold its
        /// own children.
        /// </summary>
        public List<OperatorPaymentObject> ReservationDetails { get; set; }
    }
    #endregion

}
