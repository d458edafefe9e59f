/*
 * Carries one invoice-and-payment record linked by OnlyTransferId: hotel, operator, voucher and
 * dates, arrival and departure transfer prices with currencies and rates, sale, proforma,
 * accounting, handling, extra and transfer invoice fields, and control and lock flags, each with
 * its own user and date. It only stores values, and no member computes or validates anything.
 */
using System;

namespace Renlator.Agency.Data
{
    public class OnlyInv
    {
        public int? HotelId { get; set; }
        public string Voucher { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? OperatorId { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Prices come in foreign, local and rate sets (ArrivalTransferPrice,
        /// ArrivalTransferLocalPrice, ArrivalTransferRate). The class doesn't derive any one of
        /// them from the others, so whoever fills it must keep them consistent.
        /// </summary>
        public double? ArrivalTransferPrice { get; set; }
        public double? DepartureTransferPrice { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Remark { get; set; }
        public string ProformaNo { get; set; }
        /// <summary>
        /// Currencies in this class are nullable int ids rather than the currency code strings used
        /// in the report rows.
        /// </summary>
        public int? ArrivalTransferPriceCurrency { get; set; }
        public int? DepartureTransferPriceCurrency { get; set; }
        public DateTime? CodeDate { get; set; }
        public double? ArrivalTransferLocalPrice { get; set; }
        public double? DepartureTransferLocalPrice { get; set; }
        public double? ArrivalTransferRate { get; set; }
        public double? DepartureTransferRate { get; set; }
        public double? ParityRate { get; set; }
        public DateTime? SaleDate { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public int? AccInt { get; set; }
        public int? AccIntNo { get; set; }
        /// <summary>
        /// InvCount and the M, Invoice and ReturnInvoice amounts are non-nullable, so they read 0
        /// when unset and can't signal a missing value.
        /// </summary>
        public int InvCount { get; set; }
        public double MAmount { get; set; }
        public double MLocalAmount { get; set; }
        public double InvoiceAmount { get; set; }
        public double InvoiceLocalAmount { get; set; }
        public double ReturnInvoiceAmount { get; set; }
        public double ReturnInvoiceLocalAmount { get; set; }
        public int OnlyTransferId { get; set; }
        public string AccReceiptNo { get; set; }
        /// <summary>
        /// Control and Lock are nullable bools, so null, false and true are three separate states.
        /// The matching date and user properties are not set or cleared automatically when a flag
        /// changes.
        /// </summary>
        public bool? Control { get; set; }
        public DateTime? ControlDate { get; set; }
        public string ControlUser { get; set; }
        public double? CurrencyAmount { get; set; }
        public int? CurrencyId { get; set; }
        public bool? Lock { get; set; }
        public DateTime? LockDate { get; set; }
        public string LockUser { get; set; }
        public byte? PaymentType { get; set; }
        public string InvRemark { get; set; }
        public double? Amount { get; set; }
        public double? LocalAmount { get; set; }
        /// <summary>
        /// The handling and extra amounts are non-nullable doubles while their currencies are
        /// nullable ints, so an amount of 0 may come with no currency at all.
        /// </summary>
        public double HandlingLocalAmount { get; set; }
        public int? HandlingCurr { get; set; }
        public double ExtraAmount { get; set; }
        public double ExtraLocalAmount { get; set; }
        public int? ExtraCurr { get; set; }
        public double HandlingAmount { get; set; }
        public int? AccCurrencyId { get; set; }
        public DateTime? AccInvoiceDate { get; set; }
        public string AccInvoiceNo { get; set; }
        public double? AccMatchAmount { get; set; }
        /// <summary>
        /// AccomAmount and AccomLocalAmount default to 0, unlike the nullable Amount and
        /// LocalAmount above.
        /// </summary>
        public double AccomAmount { get; set; }
        public double AccomLocalAmount { get; set; }
        public int? ExtraCurrencyId { get; set; }
        public double? ExtraMatchAmount { get; set; }
        public int? KbCurrencyId { get; set; }
        public string InvoiceCode2 { get; set; }
        public string InvoiceCode1 { get; set; }
        public string HandlingFeeInvoiceNo { get; set; }
        public int? HandlingFeeCurrencyId { get; set; }
        public short? OrderNumber { get; set; }
        public DateTime? HandlingFeeInvoiceDate { get; set; }
        public double? HandlingFeeMatchAmount { get; set; }
        public DateTime? ExtraInvoiceDate { get; set; }
        public string ExtraInvoiceNo { get; set; }
        public int? SpoId { get; set; }
        public double? TransferMatchAmount { get; set; }
        public string PacketNames { get; set; }
        public int? TransferCurrencyId { get; set; }
        public DateTime? TransferInvoiceDate { get; set; }
        /// <summary>
        /// TransferInvoicePrice is non-nullable, unlike the nullable TransferMatchAmount and
        /// TransferCurrencyId next to it.
        /// </summary>
        public double TransferInvoicePrice { get; set; }
        public string TransferInvoiceNo { get; set; }
        /// <summary>
        /// Every proforma member is nullable, so an instance may carry none of them.
        /// </summary>
        public byte? ProformaType { get; set; }
        public double? ProformaAmount { get; set; }
        public int? ProformaCurrency { get; set; }
        public DateTime? ProformaDueDate { get; set; }
        public string ProformaRemark { get; set; }
        public DateTime? ProformaDate { get; set; }
    }
}
