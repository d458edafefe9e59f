/*
 * Models for invoice integration: ReservationRequestForSin carries lookup values,
 * ReservationResponseForSin one found reservation, and SinInvoiceHeader groups SinDTO lines, each
 * with its own services, discounts, taxes and reservations. BavelDTO has the same invoice-line
 * fields as the start of SinDTO but no nested lists. Every collection property is created empty by
 * its type's constructor.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// LineTotal is decimal while LocalAmount is double and ReservationPrice, Amount and
    /// CurrencyAmount are nullable doubles, so summing or comparing them needs explicit conversion
    /// and a rule for null.
    /// </summary>
    public class BavelDTO
    {
        public int ReservationDetailId { get; set; }
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int CurrencyId { get; set; }
        public string VoucherNo { get; set; }
        public decimal LineTotal { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public bool IsImportError { get; set; }
        public double LocalAmount { get; set; }
        public double? ReservationPrice { get; set; }
        public double? Amount { get; set; }
        public int InvoiceId { get; set; }
        public bool Check { get; set; }
        public double? CurrencyAmount { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int IntegrationType { get; set; }
        public bool NotConfirme { get; set; }
        public bool IsSuccess { get; set; }
        public string CancelDescription { get; set; }
    }
    public class ReservationRequestForSin
    {
        /// <summary>
        /// Hotels and Vouchers start empty while HotelId and VoucherNo hold single values; nothing
        /// keeps the two forms in step, so a caller may set either or both.
        /// </summary>
        public ReservationRequestForSin()
        {
            Hotels = new List<int>();
            Vouchers = new List<string>();
        }
        public int HotelId { get; set; }
        public int OperatorID { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string VoucherNo { get; set; }
        public List<string> Vouchers { get; set; }
        public List<int> Hotels { get; set; }
    }
    /// <summary>
    /// Most fields are nullable, but RecId, InvoiceId and CurrencyAmount are not, so they read as 0
    /// when never set and cannot mark a missing value.
    /// </summary>
    public class ReservationResponseForSin
    {
        public int RecId { get; set; }
        public string Voucher { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int? HotelId { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public int? OperatorId { get; set; }
        public double? Amount { get; set; }
        public int InvoiceId { get; set; }
        public double CurrencyAmount { get; set; }
        public int? RoomTypeId { get; set; }
        public int? BoardId { get; set; }
        public int? CurrencyId { get; set; }
        public string CustomerName { get; set; }
        public int? BuyContractId { get; set; }
        public int? SaleContractId { get; set; }
        public int? ReservationId { get; set; }
    }
    public class SinInvoiceHeader
    {
        /// <summary>
        /// Requirements maps strings to object values, so a reader must cast whatever it takes out.
        /// </summary>
        public SinInvoiceHeader()
        {
            Details = new List<SinDTO>();
            Requirements = new Dictionary<string, object>();
        }
        public bool Check { get; set; }
        public int HotelId { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// LocalAmount, TotalAmount and Amount are decimal but AgencyLocalAmount is double, as is
        /// SinDTO.LocalAmount; nothing here recomputes these totals from Details.
        /// </summary>
        public decimal LocalAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Amount { get; set; }
        public bool NotConfirme { get; set; }
        public bool IsSuccess { get; set; }
        public string CancelDescription { get; set; }
        public bool IsImportError { get; set; }
        public ConfirmType ConfirmType { get; set; }
        public List<SinDTO> Details { get; set; }
        public Dictionary<string, object> Requirements { get; set; } //Ek bilgiler bu alanda yer alabilir.
        public string Currency { get; set; }
        public double AgencyLocalAmount { get; set; }
        public string HotelCode { get; set; }
    }
    public class SinDTO
    {
        /// <summary>
        /// All four lists start empty, so a line with no services, discounts, taxes or reservations
        /// enumerates as empty rather than throwing.
        /// </summary>
        public SinDTO()
        {
            Services = new List<InvoiceServiceDTO>();
            Reservations = new List<ReservationResponseForSin>();
            Discounts = new List<InvoiceDiscountDTO>();
            Taxes = new List<InvoiceTaxDTO>();
        }
        public int ReservationDetailId { get; set; }
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int CurrencyId { get; set; }
        public string VoucherNo { get; set; }
        public decimal LineTotal { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public bool IsImportError { get; set; }
        public double LocalAmount { get; set; }
        public double? ReservationPrice { get; set; }
        public double? Amount { get; set; }
        public int InvoiceId { get; set; }
        public bool Check { get; set; }
        public double? CurrencyAmount { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int IntegrationType { get; set; }
        public bool NotConfirme { get; set; }
        public bool IsSuccess { get; set; }
        public string CancelDescription { get; set; }
        public ConfirmType ConfirmType { get; set; }
        public List<InvoiceServiceDTO> Services { get; set; }
        public List<InvoiceDiscountDTO> Discounts { get; set; }
        public List<InvoiceTaxDTO> Taxes { get; set; }
        public List<ReservationResponseForSin> Reservations { get; set; }
        public double AgencyLocalAmount { get; set; }
        /// <summary>
        /// CheckinDate and CheckOutDate are separate from BeginDate and EndDate and non-nullable,
        /// so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public int Child { get; set; }
        public int Adult { get; set; }
        public int BuyContractId { get; set; }
        public int SaleContractId { get; set; }
    }
}
