/*
 * Request and row models for quota availability, reservation collections, vehicle rent controls
 * and tour vehicle cost lookups. QuotaAvailabileRequest holds non-nullable values while
 * QuotaAvailabile holds mostly nullable results; only VehicleRentControls carries a Data.State,
 * and no type has behavior.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Every id and date here is non-nullable, so an unset id reads as 0 and an unset date as
    /// DateTime.MinValue, which a reader cannot tell from a real value.
    /// </summary>
    public class QuotaAvailabileRequest
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime SaleDateBegin { get; set; }
        public DateTime SaleDateEnd { get; set; }
        public int OperatorGroupId { get; set; }
        public int HotelGroupId { get; set; }
    }
    public class QuotaAvailabile
    {
        public double? Quota { get; set; }
        public double? SaleQuota { get; set; }
        public double? Value { get; set; }
        public string Accommodation { get; set; }
        public int RoomTypeId { get; set; }
        public int? HotelId { get; set; }
        public DateTime? StayDate { get; set; }
        public string HotelName { get; set; }
        public string ContractRemark { get; set; }
        public int? ContractId { get; set; }
    }
    public class ReservationCollectObject
    {
        public int RecId { get; set; }
        public int? OperatorId { get; set; }
        public string Voucher { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public int? CurrencyId { get; set; }
        public int? LocalCurrencyId { get; set; }
        /// <summary>
        /// Amount, LocalAmount and CollectAmount each pair with their own currency id, and Rate
        /// sits beside them; nothing here derives one amount from another through Rate.
        /// </summary>
        public double? Amount { get; set; }
        public double? LocalAmount { get; set; }
        public double? CollectAmount { get; set; }
        public int? CollectCurrencyId { get; set; }
        public string DocumentNo { get; set; }
        public DateTime? CollectDate { get; set; }
        public double? Rate { get; set; }
    }
    public class VehicleRentControls
    {
        public int RecId { get; set; }
        public int VehicleId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int TotalDays { get; set; }
        public DateTime RecordDate { get; set; }
        public string RecordUser { get; set; }
        public double Amount { get; set; }
        /// <summary>
        /// Lock is an int, not a bool, so any int can be stored.
        /// </summary>
        public int Lock { get; set; }
        public double? InvoiceAmount { get; set; }
        public double? IadeAmount { get; set; }
        public Data.State State { get; set; }
    }
    public class TourVehicleAutoCostDefRequest
    {
        /// <summary>
        /// Every field is nullable, unlike QuotaAvailabileRequest, so a caller can leave any one
        /// out as null.
        /// </summary>
        public int? VehicleTypeId { get; set; }
        public int? TourId { get; set; }
        public DateTime? TourDate { get; set; }
    }
}
