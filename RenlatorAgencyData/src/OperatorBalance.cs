/*
 * Shapes for an operator balance report: a request with several date ranges and paging, a summary
 * row per operator, and the reservation and payment rows behind that summary. The summary keeps
 * payments, reservations and balance as separate doubles, so these classes do no balance
 * arithmetic themselves. Each amount part of a reservation row carries its own currency id.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Payment, reservation and balance amounts are stored, not computed; the class does not
    /// enforce that TotalPaymentAmount equals the two other payment amounts added together.
    /// </summary>
    public class OperatorBalanceObject
    {
        public int OperatorId { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public double OperatorPaymentAmount { get; set; }
        public double InvoicePaymentAmount { get; set; }
        public double TotalPaymentAmount { get; set; }
        public double ReservationAmount { get; set; }
        public double Balance { get; set; }
    }

    /// <summary>
    /// Every filter is a value type, so an unset date range reads as DateTime.MinValue to
    /// DateTime.MinValue and an unset id reads as 0.
    /// </summary>
    public class OperatorBalanceRequest
    {
        public bool SelectedCurrency { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGroupId { get; set; }
        public int MarketId { get; set; }
        public DateTime CheckinBegin { get; set; }
        public DateTime CheckinEnd { get; set; }
        public DateTime CheckOutBegin { get; set; }
        public DateTime CheckOutEnd { get; set; }
        public DateTime SaleBegin { get; set; }
        public DateTime SaleEnd { get; set; }
        public DateTime PaymentBegin { get; set; }
        public DateTime PaymentEnd { get; set; }
        public int CurrencyId { get; set; }
        public int PaymentType { get; set; }
        public int OperatorPaymentId { get; set; }
        public int CollectPaymentId { get; set; }
        /// <summary>
        /// Paging settings; no constructor creates this object, so it is null until set.
        /// </summary>
        public WebPagingInfo paging { get; set; }
    }
    /// <summary>
    /// Each amount part (Acc, Trf, Ext, Handing, Packet) has a nullable amount with a nullable
    /// currency id beside it, so parts in different currencies can sit on one reservation.
    /// </summary>
    public class OperatorBalanceReservation
    {
        public int ResDetailId { get; set; }
        public string Voucher { get; set; }
        public int? HotelId { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public double? Amount { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// Rate and LocalAmount are stored beside Amount; the class does not multiply them.
        /// </summary>
        public double? Rate { get; set; }
        public double? LocalAmount { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public string RoomType { get; set; }
        public double? AccAmount { get; set; }
        public int? AccCurr { get; set; }
        public double? TrfAmount { get; set; }
        public int? TrfCurr { get; set; }
        public double? ExtAmount { get; set; }
        public int? ExtCurr { get; set; }
        public double? HandingAmount { get; set; }
        public int? HandingCurr { get; set; }
        public double? PacketAmount { get; set; }
        public int? PacketCurr { get; set; }

    }
    /// <summary>
    /// One payment row; TotalCount is a field on each row rather than on a separate wrapper.
    /// </summary>
    public class OperatorBalancePayment
    {
        public int RecId { get; set; }
        public int Type { get; set; }
        public int PaymentType { get; set; }
        public int PaymentMethod { get; set; }
        public double Amount { get; set; }
        public int CurrencyId { get; set; }
        public double Rate { get; set; }
        public double LocalAmount { get; set; }
        /// <summary>
        /// RestAmount is stored as given, not derived from Amount.
        /// </summary>
        public double RestAmount { get; set; }
        public string DocumentNo { get; set; }
        public DateTime PaymentDate { get; set; }
        public int TotalCount { get; set; }
        public string Remark { get; set; }


    }
}
