/*
 * Collects what a proforma report prints for one reservation: header and bank details, logos as
 * raw bytes, rates, stay data, and child lists of customers, details, discounts, totals and
 * payments. Up to three bank accounts are held as parallel field groups, with the second and third
 * ending in 2 and 3. No list is created here, so each one stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ProformaReport
    {
        public string CompRes { get; set; }
        public string Statu { get; set; }
        public string SPRemark { get; set; }
        public string AccountNumber { get; set; }
        public string SwiftCode { get; set; }
        public string Branch { get; set; }
        public string IBAN { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string Confirme { get; set; }
        public string RezType { get; set; }
        /// <summary>
        /// Logo and OperatorLogo are raw byte arrays, and this class does not check their format or
        /// length.
        /// </summary>
        public byte[] Logo { get; set; }
        public byte[] OperatorLogo { get; set; }
        public string HeaderRemark { get; set; }
        public int RecId { get; set; }
        public int? ReservationId { get; set; }
        public int? OrderNumber { get; set; }
        public Int16? RoomNumber { get; set; }
        public Int16? Pax { get; set; }
        public Int16? Adult { get; set; }
        public Int16? Child { get; set; }
        public Int16? Baby { get; set; }
        public int? StayDay { get; set; }
        /// <summary>
        /// USDRate, EURRate and their Last variants are separate nullable doubles, so any one of
        /// them can be absent on its own.
        /// </summary>
        public double? USDRate { get; set; }
        public double? EURRate { get; set; }
        public double? USDLastRate { get; set; }
        public double? EURLastRate { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public DateTime? StayDateEnd { get; set; }
        public string HotelName { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public string OperatorCode { get; set; }
        public string Konaklama { get; set; }
        public string Tip { get; set; }
        public int? PaymentDay { get; set; }
        public int? OptionDay { get; set; }
        public string room { get; set; }
        public string BoardName { get; set; }
        public string VoucherRemark { get; set; }
        public List<ProformaCustomer> ProformaCustomerList { get; set; }
        public List<ProformaDetail> ProformaDetailList { get; set; }
        public List<ProformaDiscount> ProformaDiscountlList { get; set; }
        public List<ProformaTotals> ProformaTotal { get; set; }
        public List<ProformaPayment> ProformaPaymentList { get; set; }
        public List<ProformaDetailTotals> ProformaDetTotals { get; set; }
        public string AccountNumber2 { get; set; }
        public string SwiftCode2 { get; set; }
        public string Branch2 { get; set; }
        public string IBAN2 { get; set; }
        public string BankCode2 { get; set; }
        public string BankName2 { get; set; }
        public string AccountNumber3 { get; set; }
        public string SwiftCode3 { get; set; }
        public string Branch3 { get; set; }
        public string IBAN3 { get; set; }
        public string BankCode3 { get; set; }
        public string BankName3 { get; set; }
        /// <summary>
        /// RecordDate and SaleDate are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null, unlike CheckinDate and the other dates above.
        /// </summary>
        public DateTime RecordDate { get; set; }
        public DateTime SaleDate { get; set; }
    }

    /// <summary>
    /// One discount line for a packet. Amount and Extra are non-nullable doubles that default to 0.
    /// </summary>
    public class ProformaDiscount
    {
        public double Amount { get; set; }
        public double Extra { get; set; }
        public string PacketName { get; set; }
    }
}
