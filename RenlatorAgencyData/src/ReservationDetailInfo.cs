/*
 * Holds one reservation detail row as settable properties. It covers hotel, room, board and pax
 * counts, stay and record dates, buy and sale amounts with currency ids, confirmation states,
 * invoice, discount and lock fields, and remarks. It links to its customers through a CustomerInfo
 * list and to daily data through DalyDetail. No constructor runs, so both lists are null until
 * assigned, and non-nullable ids, flags and rate types read as 0 or false when unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Renlator.Agency.Data
{
    public class ReservationDetailInfo
    {
        public Nullable<double> CatalogPayment { get; set; }
        public Nullable<byte> PrivatePrice { get; set; }
        /// <summary>
        /// InsuranceId, DepartureId and ArrivalId cannot be null, so an unset one reads as 0.
        /// </summary>
        public int InsuranceId { get; set; }
        public int DepartureId { get; set; }
        public int ArrivalId { get; set; }
        public Nullable<System.DateTime> FlightDate { get; set; }
        public int RecId { get; set; }
        public Nullable<int> ReservationId { get; set; }
        public Nullable<double> FirstPrice { get; set; }
        public Nullable<int> OperatorId { get; set; }
        public Nullable<int> MarketId { get; set; }
        public Nullable<int> OperatorGroupId { get; set; }
        public string Voucher { get; set; }
        public Nullable<int> HotelId { get; set; }
        /// <summary>
        /// Balloon is a nullable byte here, while the filter's Ballon, spelled as declared there,
        /// is a plain byte.
        /// </summary>
        public Nullable<byte> Balloon { get; set; }
        public string RoomCode { get; set; }
        public Nullable<System.DateTime> CheckinDate { get; set; }
        public Nullable<System.DateTime> CheckOutDate { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public Nullable<System.DateTime> PrintDate { get; set; }
        public Nullable<byte> PrintState { get; set; }
        public Nullable<int> BoardId { get; set; }
        /// <summary>
        /// ReservationType is a nullable byte on this row and on CustomerInfo, but a list of ints
        /// on ReservationChangeRequest.
        /// </summary>
        public Nullable<byte> ReservationType { get; set; }
        public Nullable<short> OrderNumber { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        public Nullable<byte> AccommodationType { get; set; }
        /// <summary>
        /// Pax and room counts are nullable shorts; a total over rows must decide how to treat
        /// null.
        /// </summary>
        public Nullable<short> Adult { get; set; }
        public Nullable<short> Child { get; set; }
        public Nullable<short> Baby { get; set; }
        public Nullable<short> RoomNumber { get; set; }
        public Nullable<double> BuyAmount { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<int> Authority { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public Nullable<int> RecordSource { get; set; }
        public string RecordUser { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        /// <summary>
        /// Hotel and operator confirmations are nullable bytes, each with its own date that is set
        /// independently.
        /// </summary>
        public Nullable<byte> HtConfirme { get; set; }
        public Nullable<System.DateTime> HtConfirmeDate { get; set; }
        public Nullable<byte> OpConfirme { get; set; }
        public Nullable<System.DateTime> OpConfirmeDate { get; set; }

        /// <summary>
        /// Each CustomerInfo also carries its own ReservationDetailId, Voucher and CheckinDate, and
        /// nothing here keeps those in step with RecId and this row's fields.
        /// </summary>
        public List<CustomerInfo> Customer { get; set; }
        /// <summary>
        /// DalyDetail is spelled as declared and must be referenced with that exact name.
        /// </summary>
        public List<ResDailyDetail> DalyDetail { get; set; }

        public  string OperatorRemark { get; set; }
        public  string TransferRemark { get; set; }
        public  string HotelRemark { get; set; }
        public  string Remark { get; set; }
        public string OperatorConfirmeMessage { get; set; }

        /// <summary>
        /// Each price here pairs with a currency id by name, such as BuyHotelExtraPrice with
        /// BuyHotelExtraCurrency, and both sides may be null independently.
        /// </summary>
        public Nullable<int> BuyContractCurrency { get; set; }
        public Nullable<int> SaleContractCurrency { get; set; }
        public Nullable<double> ArrivalTransferPrice { get; set; }
        public Nullable<double> DepartureTransferPrice { get; set; }
        public Nullable<double> BuyHotelExtraPrice { get; set; }
        public Nullable<double> SaleHotelExtraPrice { get; set; }
        public Nullable<double> SalePacketExtraPrice { get; set; }
        public Nullable<double> BuyPacketExtraPrice { get; set; }
        public Nullable<int> BuyPacketExtraCurrency { get; set; }
        public Nullable<int> ArrivalTransferCurrency { get; set; }
        public Nullable<int> DepartureTransferCurrency { get; set; }
        public Nullable<int> SaleHotelExtraCurrency { get; set; }
        public Nullable<int> BuyHotelExtraCurrency { get; set; }
        public Nullable<int> BuyInvContractId { get; set; }
        public Nullable<int> SaleInvContractId { get; set; }
        /// <summary>
        /// BuyLock and SaleLock are nullable ints here, whereas CustomerInfo uses bool and
        /// Reclamation uses nullable bool, so none converts implicitly to another.
        /// </summary>
        public Nullable<int> BuyLock { get; set; }
        public Nullable<int> SaleLock { get; set; }
        public Nullable<System.DateTime> BuySaleDate { get; set; }
        public Nullable<System.DateTime> SaleDate { get; set; }
        public Nullable<int> MainRegionId { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public Nullable<int> RegionId { get; set; }
        public string B2bUserCode { get; set; }
        public Nullable<System.DateTime> SaleCalcDate { get; set; }
        public Nullable<System.DateTime> BuyCalcDate { get; set; }
        public string BuyCalcUser { get; set; }
        /// <summary>
        /// SaleCaclUser is spelled as declared and sits beside SaleCalcDate, as BuyCalcUser sits
        /// beside BuyCalcDate.
        /// </summary>
        public string SaleCaclUser { get; set; }
        public string WebHotelRemark { get; set; }
        /// <summary>
        /// Invoice currencies and differences are nullable, so an unset difference stays null
        /// rather than reading as 0.
        /// </summary>
        public Nullable<int> BuyInvoiceCurrency { get; set; }
        public Nullable<int> SaleInvoiceCurrency { get; set; }
        public Nullable<double> SaleInvoiceDifference { get; set; }
        public Nullable<double> BuyInvoiceDifference { get; set; }
        public Nullable<System.DateTime> OptionDate { get; set; }
        public Nullable<System.DateTime> BuyDueDate { get; set; }
        public Nullable<System.DateTime> SaleDueDate { get; set; }
        public Nullable<double> SaleTransferDiscount { get; set; }
        public Nullable<double> BuyTransferDiscount { get; set; }
        public Nullable<double> BuyDiscount { get; set; }
        public Nullable<double> SaleDiscount { get; set; }
        public Nullable<byte> BuyPacketSelect { get; set; }
        public Nullable<byte> SalePacketSelect { get; set; }
        /// <summary>
        /// IsStopSalePeriod is a plain bool and defaults to false.
        /// </summary>
        public bool IsStopSalePeriod { get; set; }
        public Nullable<int> OnlyTransferId { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<int> BuyOperatorId { get; set; }
        public Nullable<int> SaleOperatorId { get; set; }
        /// <summary>
        /// NewBuyAmount, NewAmount and NewAmountDiff are set independently; nothing here derives
        /// one from another or from Amount.
        /// </summary>
        public Nullable<double> NewBuyAmount { get; set; }
        public Nullable<double> SaleTransferPrice { get; set; }
        public Nullable<double> BuyTransferPrice { get; set; }
        public Nullable<double> NewAmount { get; set; }
        /// <summary>
        /// The two rate types are non-nullable bytes, so an unset one reads as 0.
        /// </summary>
        public byte ExchangeRateType { get; set; }
        public byte CurrencyRateType { get; set; }
        public Nullable<byte> ReservationStatus { get; set; }
        public string CustomerName { get; set; }
        public string SourceStringId { get; set; }
        public string BuyCalcType { get; set; }
        public string SaleCalcType { get; set; }
        public string PacketRemark { get; set; }
        public string SalePacketRemark { get; set; }
        /// <summary>
        /// HotelRoomTypeId and HotelRoomTypeId2 are non-nullable ints, separate from the nullable
        /// RoomTypeId above.
        /// </summary>
        public int HotelRoomTypeId { get; set; }
        public int HotelRoomTypeId2 { get; set; }
        public Nullable<int> ProductId { get; set; }
        public Nullable<int> DailyPlanId { get; set; }
        public Nullable<int> MinStay { get; set; }
        public string GroupCode1 { get; set; }
        public string GroupCode2 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode5 { get; set; }
        public Nullable<int> BuyHotelId { get; set; }
        public string SourceOrderId { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// ServiceType and FlightId cannot be null and read as 0 when unset.
        /// </summary>
        public byte ServiceType { get; set; }
        public int FlightId { get; set; }
        public string StopSales { get; set; }
        public string OldStopSale { get; set; }
        public bool ExportState { get; set; }
        public bool RemoveHandlingFee { get; set; }
        /// <summary>
        /// The flight price and currency members match CustomerInfo's in name and type, so values
        /// copy across without conversion.
        /// </summary>
        public Nullable<double> ArrFlightPrice { get; set; }
        public Nullable<double> DepFlightPrice { get; set; }
        public Nullable<int> ArrFlightCurrId { get; set; }
        public Nullable<int> DepFlightCurrId { get; set; }
        public Nullable<double> B2BTourPacketPrice { get; set; }
        public Nullable<int> B2BTourPacketCurr { get; set; }
        public Nullable<double> NewAmountDiff { get; set; }
        /// <summary>
        /// The Prev fields are spelled with K but share the nullable byte type of HtConfirme and
        /// OpConfirme.
        /// </summary>
        public Nullable<byte> PrevHtKonfirme { get; set; }
        public Nullable<byte> PrevOpKonfirme { get; set; }
    }
}
