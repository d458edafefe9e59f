/*
 * Holds one reservation line as a plain data object: guest counts, stay dates, hotel, room type
 * and board ids, remarks and status codes. It also carries three child lists, of daily details,
 * detail customers and invoice calc controls. Most stay fields appear three times: unprefixed,
 * with a Buy prefix and with a Sale prefix. The class neither copies nor checks values between
 * these sets.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationDetail table of the agency database (DbSet ReservationDetails of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationDetail
    {
        /// <summary>
        /// The accommodation type fields are bytes, so each holds 0 to 255, and the unprefixed, Buy
        /// and Sale values can differ.
        /// </summary>
        public byte AccommodationType { get; set; }
        /// <summary>
        /// Guest counts are short and unchecked here. Child has Buy and Sale copies, while Adult
        /// and Baby have none.
        /// </summary>
        public short Adult { get; set; }
        /// <summary>
        /// Amount is nullable, unlike BuyAmount and FirstPrice, so code that sums it must handle
        /// null first.
        /// </summary>
        public double? Amount { get; set; }
        public int? Authority { get; set; }
        public short Baby { get; set; }
        public int Balloon { get; set; }
        public int BoardId { get; set; }
        public byte BuyAccommodationType { get; set; }
        public double BuyAmount { get; set; }
        public bool BuyBabyFree { get; set; }
        public int BuyBoardId { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields hold DateTime.MinValue on a new object until they are set,
        /// so an unset date reads as a real value rather than null.
        /// </summary>
        public DateTime BuyCheckOutDate { get; set; }
        public DateTime BuyCheckinDate { get; set; }
        public short BuyChild { get; set; }
        public int BuyHotelId { get; set; }
        /// <summary>
        /// BuyInvContractId is nullable, while BuyInvContractId2 is a plain int that defaults to 0.
        /// The Sale pair has the same split.
        /// </summary>
        public int? BuyInvContractId { get; set; }
        public int BuyInvContractId2 { get; set; }
        public int BuyInvoice { get; set; }
        public int? BuyOperatorId { get; set; }
        public int BuyRoomTypeId { get; set; }
        public DateTime BuySaleDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public DateTime CheckinDate { get; set; }
        public short Child { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public int? ContractId { get; set; }
        public int? ContractId2 { get; set; }
        public double FirstPrice { get; set; }
        public int HotelId { get; set; }
        public string HotelRemark { get; set; }
        public byte HtConfirme { get; set; }
        /// <summary>
        /// Each child list starts empty rather than null, so a new object can be enumerated or
        /// added to at once.
        /// </summary>
        public List<InvoiceCalcControl> InvoiceCalcControls { get; set; } = new List<InvoiceCalcControl>();
        public int InvoicePurchase { get; set; }
        public int InvoiceSale { get; set; }
        public byte OpConfirme { get; set; }
        public string OperatorRemark { get; set; }
        public string PacketCode { get; set; }
        public byte? PrevHtKonfirme { get; set; }
        public byte? PrevOpKonfirme { get; set; }
        public int PrintState { get; set; }
        public int Quata { get; set; }
        public int RecId { get; set; }
        public DateTime RecordDate { get; set; }
        public int RecordSource { get; set; }
        public string Remark { get; set; }
        public List<ResDailyDetail> ResDailyDetails { get; set; } = new List<ResDailyDetail>();
        public List<ReservationDetailCustomer> ReservationDetailCustomers { get; set; } = new List<ReservationDetailCustomer>();
        public int ReservationStatus { get; set; }
        public byte ReservationType { get; set; }
        /// <summary>
        /// RoomNumber is a nullable short here, while TempReservationDetail stores it as a plain
        /// int.
        /// </summary>
        public short? RoomNumber { get; set; }
        public int RoomTypeId { get; set; }
        public byte SaleAccommodationType { get; set; }
        public bool SaleBabyFree { get; set; }
        public int SaleBoardId { get; set; }
        public DateTime SaleCheckOutDate { get; set; }
        public DateTime SaleCheckinDate { get; set; }
        public short SaleChild { get; set; }
        public int? SaleContractId { get; set; }
        public int? SaleContractId2 { get; set; }
        public DateTime SaleDate { get; set; }
        public int SaleHotelId { get; set; }
        public int? SaleInvContractId { get; set; }
        public int SaleInvContractId2 { get; set; }
        public int SaleInvoice { get; set; }
        public int? SaleOperatorId { get; set; }
        public int SaleRoomTypeId { get; set; }
        public string SourceOrderId { get; set; }
        public State State { get; set; }
        public bool StopSale { get; set; }
        public string TransferRemark { get; set; }
        public string WebHotelRemark { get; set; }
        public string sourceStringId { get; set; }
    }
}
