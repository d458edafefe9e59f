/*
 * Holds the whole invoice calculation for one reservation line: stay dates, pax, contract and
 * reservation links, and many money values, most kept as an amount, a local amount and a currency
 * id. It also carries lock, control and confirmation states, proforma and Eb figures, and for
 * several charge kinds an invoice date, number and matched amount. The class only stores values
 * and derives no total, so every amount must be set by whoever fills it.
 */
using System;

namespace Renlator.Agency.Data
{
  public class InvoiceCalc
  {
    public int OnlyTransferId { get; set; }
    /// <summary>
    /// CheckinDate and CheckOutDate are non-nullable, so an unset value reads DateTime.MinValue
    /// rather than null.
    /// </summary>
    public System.DateTime CheckinDate { get; set; }
    public System.DateTime CheckOutDate { get; set; }
    /// <summary>
    /// StayDay is its own nullable field and is not computed from the two dates here.
    /// </summary>
    public Nullable<int> StayDay { get; set; }
    public int RecId { get; set; }
    /// <summary>
    /// OrderNumber is a short, so it cannot hold values above 32767.
    /// </summary>
    public short OrderNumber { get; set; }
    public Nullable<int> RoomNumber { get; set; }
    public string ContRemark { get; set; }
    public string ResRemark { get; set; }
    public string InvRemark { get; set; }
    public string HotelRemark { get; set; }
    /// <summary>
    /// HotelId and HotelIdd are two separate nullable ids; nothing here keeps them equal.
    /// </summary>
    public Nullable<int> HotelId { get; set; }
    public Nullable<int> HotelIdd { get; set; }
    public Nullable<int> CurrencyId { get; set; }
    /// <summary>
    /// BuySale, ServiceType, ReservationType, ReservationStatus and AccommodationType are nullable
    /// bytes, each holding 0 to 255 or null.
    /// </summary>
    public Nullable<byte> BuySale { get; set; }
    public Nullable<byte> ServiceType { get; set; }
    public Nullable<byte> ReservationType { get; set; }
    public Nullable<int> ExtraPriceId { get; set; }
    public Nullable<byte> ReservationStatus { get; set; }
    public Nullable<int> EB { get; set; }
    public Nullable<int> SaleContractId { get; set; }
    public Nullable<int> ContractId { get; set; }
    public Nullable<byte> AccommodationType { get; set; }
    public Nullable<System.DateTime> BuyDate { get; set; }
    public Nullable<System.DateTime> SaleDate { get; set; }
    public Nullable<System.DateTime> RecordDate { get; set; }
    public Nullable<System.DateTime> LockDate { get; set; }
    public Nullable<System.DateTime> ControltDate { get; set; }
    /// <summary>
    /// Adult, Child and Baby are nullable shorts, so a missing count is null rather than 0.
    /// </summary>
    public Nullable<short> Adult { get; set; }
    public Nullable<short> Child { get; set; }
    public Nullable<short> Baby { get; set; }
    public Nullable<int> BoardId { get; set; }
    public Nullable<int> RoomTypeId { get; set; }
    public Nullable<int> hotelRoomTypeId { get; set; }
    public string RoomType { get; set; }
    public string Voucher { get; set; }
    public Nullable<byte> RoundTrip { get; set; }
    /// <summary>
    /// From here amounts come in amount and local amount pairs; these plain doubles read 0 when
    /// unset, so a zero amount and a missing one look the same.
    /// </summary>
    public double MAmount { get; set; }
    public double MLocalAmount { get; set; }
    public double TransferAmount { get; set; }
    public double TransferLocalAmount { get; set; }
    public double ExtraAmount { get; set; }
    public double ExtraLocalAmount { get; set; }
    public double HotelExtraAmount { get; set; }
    public double HotelExtraLocalAmount { get; set; }
    /// <summary>
    /// Amount, CurrencyAmount and LocalAmount sit side by side with no rule linking them here.
    /// </summary>
    public double Amount { get; set; }
    public double CurrencyAmount { get; set; }
    public double LocalAmount { get; set; }
    public double KbAmount { get; set; }
    public double KbLocalAmount { get; set; }
    /// <summary>
    /// KbCurrencyId and the ExtraCurr, HotelExtraCurr and TransferCurr ids below are separate
    /// nullable ints; no amount field holds a currency itself.
    /// </summary>
    public Nullable<int> KbCurrencyId { get; set; }
    public double AccomAmount { get; set; }
    public double AccomLocalAmount { get; set; }
    public Nullable<int> ExtraCurr { get; set; }
    public Nullable<int> HotelExtraCurr { get; set; }
    public Nullable<int> TransferCurr { get; set; }
    public Nullable<int> ResId { get; set; }
    public string Remark { get; set; }
    public string OperatorRemark { get; set; }
    public string TransferRemark { get; set; }
    public int OperatorId { get; set; }
    /// <summary>
    /// Lock and Control are nullable bools with three states, true, false and null for not set;
    /// LockUser and ControlUser are plain strings beside them.
    /// </summary>
    public Nullable<bool> Lock { get; set; }
    public Nullable<bool> Control { get; set; }
    public string LockUser { get; set; }
    public string ControlUser { get; set; }
    public string AccReceiptNo { get; set; }
    /// <summary>
    /// InvoiceAmount and ReturnInvoiceAmount, with their local values, are stored separately and no
    /// net figure is computed here.
    /// </summary>
    public double InvoiceAmount { get; set; }
    public double InvoiceLocalAmount { get; set; }
    public double ReturnInvoiceAmount { get; set; }
    public double ReturnInvoiceLocalAmount { get; set; }
    public string CustomerName { get; set; }
    public Nullable<int> AccInt { get; set; }
    public Nullable<int> AccIntNo { get; set; }
    public Nullable<System.DateTime> InvoiceDate { get; set; }
    /// <summary>
    /// InvoiceDiffAmount and InvoiceDiffLocalAmount are given values, not derived from the invoice
    /// amounts above, with InvoiceDiffCurr beside them.
    /// </summary>
    public double InvoiceDiffAmount { get; set; }
    public double InvoiceDiffLocalAmount { get; set; }
    public Nullable<int> InvoiceDiffCurr { get; set; }
    /// <summary>
    /// PrivatePrice, HtConfirme, OpConfirme and DirectlyHotel are nullable bytes rather than bools,
    /// so code tests them against numbers.
    /// </summary>
    public Nullable<byte> PrivatePrice { get; set; }
    public Nullable<byte> HtConfirme { get; set; }
    public Nullable<System.DateTime> OpConfirmeDate { get; set; }
    public Nullable<byte> OpConfirme { get; set; }
    public Nullable<System.DateTime> DueDate { get; set; }
    /// <summary>
    /// Discount and handling values follow the same amount, local amount and currency id pattern.
    /// </summary>
    public double AccommDiscAmount { get; set; }
    public double AccommDiscLocalAmount { get; set; }
    public Nullable<int> AccommDiscCurr { get; set; }
    public double TrfDiscAmount { get; set; }
    public double TrfDiscLocalAmount { get; set; }
    public Nullable<int> TrfDiscCurr { get; set; }
    public double HandlingAmount { get; set; }
    public double HandlingLocalAmount { get; set; }
    public Nullable<int> HandlingCurr { get; set; }
    public Nullable<byte> DirectlyHotel { get; set; }
    /// <summary>
    /// ParityRate is a nullable double; nothing here applies it to turn amounts into local amounts.
    /// </summary>
    public Nullable<double> ParityRate { get; set; }
    /// <summary>
    /// BavelSameInvoice is a non-nullable int that reads 0 when unset.
    /// </summary>
    public int BavelSameInvoice { get; set; }
    /// <summary>
    /// TransferInvoicePrice is a plain double while TransferPrice is nullable, so only
    /// TransferPrice can tell an unset price from 0.
    /// </summary>
    public double TransferInvoicePrice { get; set; }
    public Nullable<double> TransferPrice { get; set; }
    public Nullable<bool> IsInvoiceReceived { get; set; }
    /// <summary>
    /// ArrFlightPrice, DepFlightPrice and FlightPrice, with their local values, are separate
    /// nullable doubles; FlightPrice is not summed from the other two here.
    /// </summary>
    public Nullable<double> ArrFlightPrice { get; set; }
    public Nullable<double> DepFlightPrice { get; set; }
    public Nullable<int> ArrFlightCurrId { get; set; }
    public Nullable<int> DepFlightCurrId { get; set; }
    public Nullable<double> FlightPrice { get; set; }
    public Nullable<double> LocalFlightPrice { get; set; }
    public Nullable<double> LocalArrFlightPrice { get; set; }
    public Nullable<double> LocalDepFlightPrice { get; set; }
    public Nullable<double> TourPacketPrice { get; set; }
    public Nullable<double> LocalTourPacketPrice { get; set; }
    public Nullable<System.DateTime> PrepaymentDate { get; set; }
    public Nullable<double> PrepaymentAmount { get; set; }
    public Nullable<int> TourPacketCurrency { get; set; }
    /// <summary>
    /// ProformaType is a nullable byte, and the proforma amount, currency, dates, number and remark
    /// are independent fields.
    /// </summary>
    public Nullable<byte> ProformaType { get; set; }
    public Nullable<double> ProformaAmount { get; set; }
    public Nullable<int> ProformaCurrency { get; set; }
    public Nullable<System.DateTime> ProformaDueDate { get; set; }
    public string ProformaRemark { get; set; }
    public Nullable<System.DateTime> ProformaDate { get; set; }
    public string InvoiceNo { get; set; }
    public Nullable<int> InvCount { get; set; }
    public Nullable<int> ResDetailId { get; set; }
    public Nullable<System.DateTime> CodeDate { get; set; }
    public string ProformaNo { get; set; }
    /// <summary>
    /// EbPaymentPercent and EbPercent are stored as given; nothing here applies them to an amount
    /// or fixes their scale.
    /// </summary>
    public Nullable<double> EbPaymentPercent { get; set; }
    public Nullable<double> EbPercent { get; set; }
    public Nullable<System.DateTime> EbPaymentDate { get; set; }
    /// <summary>
    /// ArrivalTransferPrice and DepartureTransferPrice each sit beside a currency id, a local price
    /// and a rate; nothing here multiplies price by rate, so the local price must be set as well.
    /// </summary>
    public Nullable<double> ArrivalTransferPrice { get; set; }
    public Nullable<double> DepartureTransferPrice { get; set; }
    public Nullable<int> ArrivalTransferPriceCurrency { get; set; }
    public Nullable<int> DepartureTransferPriceCurrency { get; set; }
    public Nullable<double> ArrivalTransferLocalPrice { get; set; }
    public Nullable<double> DepartureTransferLocalPrice { get; set; }
    public Nullable<double> ArrivalTransferRate { get; set; }
    public Nullable<double> DepartureTransferRate { get; set; }
    public string Code1 { get; set; }
    public string Code2 { get; set; }
    public string Code3 { get; set; }
    public string InvoiceCode1 { get; set; }
    public string InvoiceCode2 { get; set; }
    public string PacketNames { get; set; }
    public Nullable<int> SpoId { get; set; }
    /// <summary>
    /// From here the transfer, extra, handling fee and Acc charges each repeat an invoice date,
    /// invoice number, matched amount and currency id, so each can point to a different invoice.
    /// </summary>
    public Nullable<System.DateTime> TransferInvoiceDate { get; set; }
    public string TransferInvoiceNo { get; set; }
    public Nullable<double> TransferMatchAmount { get; set; }
    public Nullable<int> TransferCurrencyId { get; set; }
    public Nullable<System.DateTime> ExtraInvoiceDate { get; set; }
    public string ExtraInvoiceNo { get; set; }
    public Nullable<double> ExtraMatchAmount { get; set; }
    public Nullable<int> ExtraCurrencyId { get; set; }
    public Nullable<System.DateTime> HandlingFeeInvoiceDate { get; set; }
    public string HandlingFeeInvoiceNo { get; set; }
    public Nullable<double> HandlingFeeMatchAmount { get; set; }
    public Nullable<int> HandlingFeeCurrencyId { get; set; }
    public Nullable<System.DateTime> AccInvoiceDate { get; set; }
    public string AccInvoiceNo { get; set; }
    public Nullable<double> AccMatchAmount { get; set; }
    public Nullable<int> AccCurrencyId { get; set; }
  }
}
