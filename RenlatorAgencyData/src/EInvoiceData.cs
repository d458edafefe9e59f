/*
 * Holds one invoice row together with the reservation it is matched to and a list of other
 * candidate reservations. Invoice amounts here are decimal, while the EInvoiceMatch records keep
 * their amounts as double, so values moved between them need a conversion.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class EInvoiceData
    {
        /// <summary>
        /// OtherReservations begins empty while MatchReservation begins null, so a fresh invoice
        /// has no match and no alternatives.
        /// </summary>
        public EInvoiceData()
        {
            OtherReservations = new List<EInvoiceMatch>();
        }
        public int RecId { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceType { get; set; }
        public string GuestName { get; set; }
        public string Voucher { get; set; }
        public string Board { get; set; }
        public string Room { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public DateTime? RecordDate { get; set; }
        public decimal? CurrAmount { get; set; }
        public string Currency { get; set; }
        public decimal? Rate { get; set; }
        public decimal? LocalAmount { get; set; }
        public string CurrencyText { get; set; }
        public string TaxNo { get; set; }
        public EInvoiceMatch MatchReservation { get; set; }
        public List<EInvoiceMatch> OtherReservations { get; set; }
        /// <summary>
        /// Stored beside the amounts; this class does not derive it from them.
        /// </summary>
        public decimal? Difference { get; set; }
        /// <summary>
        /// Plain flag that defaults to false.
        /// </summary>
        public bool Check { get; set; }
        /// <summary>
        /// Nullable, unlike ResDetailId on EInvoiceMatch, so an invoice can exist with no
        /// reservation detail linked.
        /// </summary>
        public int? ResDetailId { get; set; }
        public string CompanyName { get; set; }
    }
}
