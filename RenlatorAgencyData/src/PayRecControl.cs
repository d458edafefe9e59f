/*
 * Flat property-only record that gathers, for one row, its lock and control state, reservation,
 * room and hotel data, amounts for several cost kinds, remarks and proforma fields. It has no
 * logic, so callers fill and read it directly. Nullable and non-nullable members are mixed. An
 * unset non-nullable member reads as 0, false or DateTime.MinValue instead of null. Callers
 * checking for missing data must therefore know which kind each member is.
 */
namespace Renlator.Agency.Data
{
    using System;

    public class PayRecControl
    {
        public double? OriginalAmount { get; set; }
        public int? OnlyTransferId { get; set; }
        /// <summary>
        /// PaymentLock is nullable, unlike Lock, so null has to be handled apart from false.
        /// </summary>
        public bool? PaymentLock { get; set; }
        public int? ResDetailId { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Lock and Control are set independently of LockDate, LockUser, ControlDate and
        /// ControlUser, so a true flag does not imply that a date or user is present.
        /// </summary>
        public bool Lock { get; set; }
        public bool Control { get; set; }
        public DateTime? LockDate { get; set; }
        public DateTime? ControlDate { get; set; }
        public string LockUser { get; set; }
        public string ControlUser { get; set; }
        public string AccReceiptNo { get; set; }
        public string ContRemark { get; set; }
        public int RoomNumber { get; set; }
        public int? HotelId { get; set; }
        /// <summary>
        /// Handling, transfer, hotel extra, extra and invoice diff each come as a triple of amount,
        /// local amount and currency ID, all nullable.
        /// </summary>
        public double? HandlingAmount { get; set; }
        public double? HandlingLocalAmount { get; set; }
        public int? HandlingCurr { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public DateTime? RecordDate { get; set; }
        public byte? BuySale { get; set; }
        public byte? ServiceType { get; set; }
        public DateTime? DocumentDate { get; set; }
        public string DocumentNo { get; set; }
        public int InvCount { get; set; }
        /// <summary>
        /// EB, EBRate and EBPayDate are non-nullable, so an unset EBPayDate reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public int EB { get; set; }
        public double EBRate { get; set; }
        public DateTime EBPayDate { get; set; }
        public int? CurrencyId { get; set; }
        public int? ExtraPriceId { get; set; }
        /// <summary>
        /// Amount and LocalAmount sit beside the totals TotAmount and TotLocalAmount.
        /// CurrencyAmount is non-nullable and defaults to 0.
        /// </summary>
        public double? Amount { get; set; }
        public double? LocalAmount { get; set; }
        public double? TotAmount { get; set; }
        public double? TotLocalAmount { get; set; }
        public double CurrencyAmount { get; set; }
        public int? BoardId { get; set; }
        public byte? AccommodationType { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public int? RoomTypeId { get; set; }
        /// <summary>
        /// hotelRoomTypeId is a separate optional ID from RoomTypeId.
        /// </summary>
        public int? hotelRoomTypeId { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public int? ContractId { get; set; }
        /// <summary>
        /// SaleContractId is non-nullable while ContractId is nullable, so a missing sale contract
        /// reads as 0.
        /// </summary>
        public int SaleContractId { get; set; }
        public int? StayDay { get; set; }
        public int? ResId { get; set; }
        /// <summary>
        /// ReservationType and ReservationStatus are plain bytes that read as 0 when unset.
        /// </summary>
        public byte ReservationType { get; set; }
        public byte ReservationStatus { get; set; }
        public string Voucher { get; set; }
        public byte? RoundTrip { get; set; }
        public string InvRemark { get; set; }
        public int? OperatorId { get; set; }
        public string OperatorRemark { get; set; }
        public string TransferRemark { get; set; }
        public string Remark { get; set; }
        public string ResRemark { get; set; }
        public string DetRemark { get; set; }
        public string HotelRemark { get; set; }
        /// <summary>
        /// The M, MEB and Kb pairs are non-nullable doubles, each an amount with its local amount,
        /// defaulting to 0. Unlike the nullable triples, they carry no currency ID.
        /// </summary>
        public double MAmount { get; set; }
        public double MLocalAmount { get; set; }
        public double MAmountEB { get; set; }
        public double MLocalAmountEB { get; set; }
        public double KbAmount { get; set; }
        public double KbLocalAmount { get; set; }
        public double? TransferAmount { get; set; }
        public double? TransferLocalAmount { get; set; }
        public int? TransferCurr { get; set; }
        public double? HotelExtraAmount { get; set; }
        public double? HotelExtraLocalAmount { get; set; }
        public int? HotelExtraCurr { get; set; }
        public double? ExtraAmount { get; set; }
        public double? ExtraLocalAmount { get; set; }
        public int? ExtraCurr { get; set; }
        public double? InvoiceDiffAmount { get; set; }
        public double? InvoiceDiffLocalAmount { get; set; }
        public int? InvoiceDiffCurr { get; set; }
        public string CustomerName { get; set; }
        public double? ServisTotal { get; set; }
        public double? PayRecTotal { get; set; }
        public double? PrepaymentAmount { get; set; }
        public DateTime? PrepaymentDate { get; set; }
        public string Code1 { get; set; }        
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        /// <summary>
        /// The proforma fields form one group: type, amount, currency ID, due date, remark, date
        /// and number. All of them are optional.
        /// </summary>
        public byte? ProformaType { get; set; }
        public double? ProformaAmount { get; set; }
        public int? ProformaCurrency { get; set; }
        public DateTime? ProformaDueDate { get; set; }
        public string ProformaRemark { get; set; }
        public DateTime? ProformaDate { get; set; }
        public string ProformaNo { get; set; }


    }
}
