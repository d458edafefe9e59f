/*
 * Holds the editable source values of one reservation record: hotel, board, room type, sale and
 * stay dates, remarks, codes, locks, invoices, transfers and change flags. Unlike InvoiceCalcRow,
 * almost every value here is non-nullable, so unset dates read as DateTime.MinValue and unset
 * numbers as 0. Transfers are ints here, where InvoiceCalcRow uses bools.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ReservationSourceInfo
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int BoardId { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime SaleDate { get; set; }
        public DateTime BuySaleDate { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string HotelRemark { get; set; }
        public string ReservationRemark { get; set; }
        public string TransferRemark { get; set; }
        /// <summary>
        /// PriceCalc defaults to false when it is not set.
        /// </summary>
        public bool PriceCalc { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public byte Ballon { get; set; }
        public int HotelRoomTypeId { get; set; }
        public bool BuyLock { get; set; }
        public bool SaleLock { get; set; }

        public string SpoCode { get; set; }
        public string PacketCode { get; set; }
        public int BuyInvoice { get; set; }
        public int SaleInvoice { get; set; }
        public int ArrivalTransfer { get; set; }
        public int DepartureTransfer { get; set; }
        /// <summary>
        /// IsTransferChanged sits beside the separate arrival and departure change flags, and
        /// nothing in this class keeps them in step.
        /// </summary>
        public bool IsTransferChanged { get; set; }
        public bool IsArrivalTransferChanged { get; set; }
        public bool IsDepartureTransferChanged { get; set; }
        public int ArrivalServiceType { get; set; }
        public int DepartureServiceType { get; set; }
        public bool IsBuyChange { get; set; }
        public bool IsSaleChange { get; set; }
        public bool CancelPrivatePriceForBuy { get; set; }
        public bool CancelPrivatePriceForSale { get; set; }
        public int ReservationStatus { get; set; }
        public int ReservationType { get; set; }
        public bool OnlyInvoiceChange { get; set; }
        public bool Passive { get; set; }


    }
}
