/*
 * Holds one detail row of a reservation's pricing, with buy-side and sale-side values kept side by
 * side: amounts, contract ids, calculation dates and users, locks, hotel ids, invoice numbers and
 * change flags. It has no behaviour of its own. Every property is a plain auto-property, so
 * keeping paired fields consistent is up to the code that fills and reads the row. Nullable
 * properties can come back empty, and readers must handle null.
 */
using System;
using Renlator.Agency.Framework;

namespace Renlator.Agency.Data
{
    public class InvoiceCalcRow
    {
        public int RecId { get; set; }
        /// <summary>
        /// RecId, DetailId and ReservationId are non-nullable ints, so an unset row reports 0 for
        /// each rather than null.
        /// </summary>
        public int DetailId { get; set; }
        public int ReservationId { get; set; }
        public int? OperatorId { get; set; }
        public DateTime? SaleDate { get; set; }
        public DateTime? BuySaleDate { get; set; }
        public string Voucher { get; set; }
        public int? HotelId { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public short? OrderNumber { get; set; }
        public int? RoomTypeId { get; set; }
        public byte? AccommodationType { get; set; }
        public string RoomCode { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public int? BoardId { get; set; }
        public short? RoomNumber { get; set; }
        public int Authority { get; set; }
        /// <summary>
        /// SaleAmount and BuyAmount sit beside the separate NewSaleAmount and NewBuyAmount, so one
        /// row can carry an earlier amount and a newly calculated amount together. Nothing here
        /// copies one into the other.
        /// </summary>
        public double? SaleAmount { get; set; }
        public double? BuyAmount { get; set; }
        public int BuyContractId { get; set; }
        public int SaleContractId { get; set; }
        public double? NewBuyAmount { get; set; }
        public double? NewSaleAmount { get; set; }
        public double? ArrivalTransferPrice { get; set; }
        public double? DepartureTransferPrice { get; set; }
        public string RecorUser { get; set; }
        public DateTime? RecordDate { get; set; }
        /// <summary>
        /// UpdateDate is non-nullable while RecordDate is nullable, so an unset UpdateDate reads as
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public int PaymetType { get; set; }
        public int BuySpecialPrice { get; set; }
        public int SaleSpecialPrice { get; set; }
        public bool NotCalculatedDays { get; set; }
        public bool CalculatedWithoutPeriod { get; set; }
        public bool ArrivalTransfer { get; set; }
        public bool DepartureTransfer { get; set; }
        public DateTime? SaleCalcDate { get; set; }
        public DateTime? BuyCaclDate { get; set; }
        public string BuyCaclUser { get; set; }
        public string SaleCaclUser { get; set; }
        /// <summary>
        /// Message uses the returnMessage type from Renlator.Agency.Framework, and it is the only
        /// reason for that using directive.
        /// </summary>
        public returnMessage Message { get; set; }
        public string UpdateDescription { get; set; }
        public DateTime? OptionDate { get; set; }
        public int? HotelRoomTypeId { get; set; }
        public string TransferRemark { get; set; }
        public string ReservationRemark { get; set; }
        public string Hotelremark { get; set; }
        public byte? Ballon { get; set; }
        /// <summary>
        /// BuyLock and SaleLock are bool?, so each has three states: unset, true and false. A test
        /// like == true treats unset as unlocked.
        /// </summary>
        public bool? BuyLock { get; set; }
        public bool? SaleLock { get; set; }
        public byte? BuyContractChild { get; set; }
        public byte? SaleContractChild { get; set; }
        public int? BuyHotelId { get; set; }
        public int? SaleHotelId { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public byte? HotelConfirme { get; set; }
        public byte? OperatorConfirme { get; set; }
        public byte BuyHotelComp { get; set; }
        public byte SaleHotelComp { get; set; }
        public string SpoCode { get; set; }
        public string PacketCode { get; set; }
        /// <summary>
        /// BuyInvoice and SaleInvoice are plain ints, so a row with no invoice assigned reads 0.
        /// </summary>
        public int BuyInvoice { get; set; }
        public int SaleInvoice { get; set; }
        public int ArrivalTransferCheck { get; set; }
        public int DepartureTransferCheck { get; set; }
        public byte ReservationType { get; set; }

        public int ArrivalServiceType { get; set; }
        public int DepartureServiceType { get; set; }
        /// <summary>
        /// IsBuyChange, IsSaleChange and the transfer change flags are plain bools that default to
        /// false until a caller sets them.
        /// </summary>
        public bool IsBuyChange { get; set; }
        public bool IsSaleChange { get; set; }
        public int? ProductId { get; set; }
        public bool IsCalculateLater { get; set; }
        public bool IsStopSalePeriod { get; set; }
        public bool CancelPrivatePriceForBuy { get; set; }
        public bool CancelPrivatePriceForSale { get; set; }
        public int ReservationStatus { get; set; }
        public bool IsArrivalTransferChanged { get; set; }
        public bool IsDepartureTransferChanged { get; set; }
        public int ArrivalFlightId { get; set; }
        public int DepartureFlightId { get; set; }
    }
}
