/*
 * Defines a ticket report row with tour, hotel, pax counts, per-currency amounts, payment and
 * collection details, and nested lists of further reports, currency prices and collects. The
 * constructor sets the payment strings to empty, CollectType to 0 and the three lists to new empty
 * lists. Callers can therefore append to the lists and read those strings without null checks, but
 * all other strings start as null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class MTicketReport
    {
        public int RecId { get; set; }
        public string TourDate { get; set; }
        public string Tour { get; set; }
        public string Hotel { get; set; }
        public int? TicketNo { get; set; }
        public double? Price { get; set; }
        public string Customers { get; set; }
        public string Curr { get; set; }
        public string Message { get; set; }
        public string TransferTime { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Infant { get; set; }
        public string GuideName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// USD, EUR, TL and RUB are fields separate from Prices, and the class does not keep the
        /// two in sync.
        /// </summary>
        public double? USD { get; set; }
        public double? EUR { get; set; }
        public double? TL { get; set; }
        public string MeetingPlace { get; set; }
        public string Remark { get; set; }
        public string Room { get; set; }
        public string shops { get; set; }
        public string suppliers { get; set; }
        public string packets { get; set; }
        public string bottomNote { get; set; }
        public string TicketText { get; set; }
        public string PickUpTime { get; set; }
        public int? PrintNo { get; set; }
        public string CompanyPhone { get; set; }
        public double? RUB { get; set; }
        public string paymentcurrency { get; set; }
        public string paymentAppr { get; set; }
        public string paymentOid { get; set; }
        public string paymentErrmsg { get; set; }
        public string paymentcardnumber { get; set; }
        public int? CollectType { get; set; }
        public string CollectCurrency { get; set; }
        /// <summary>
        /// Unlike the other amounts, CollectAmount is a non-nullable double, so an unset value
        /// reads as 0.
        /// </summary>
        public double CollectAmount { get; set; }
        public int MobileId { get; set; }
        /// <summary>
        /// ticketlist nests this same type. Each child report gets its own empty ticketlist from
        /// the constructor, so a tree of reports can be built without null checks at any level.
        /// </summary>
        public List<MTicketReport> ticketlist { get; set; }
        public List<MobileCurrencyPrice> Prices { get; set; }
        public bool Pending { get; set; }
        public List<MobileCollect> Collects { get; set; }
        public string collectMessage { get; set; }
        public string VehicleGuideCode { get; set; }
        public string VehicleGuideName { get; set; }
        public string TDGuideCode { get; set; }
        public string TDGuideName { get; set; }
        public string Voucher { get; set; }


        public MTicketReport()
        {
            paymentcurrency = "";
            paymentAppr = "";
            paymentOid = "";
            paymentErrmsg = "";
            paymentcardnumber = "";
            // CollectType is nullable but starts at 0 rather than null, so a new report reads as
            // collect type 0 until it is changed.
            CollectType = 0;

            this.ticketlist = new List<MTicketReport>();

            Prices = new List<MobileCurrencyPrice>();

            Collects = new List<MobileCollect>();
        }

    }
    /// <summary>
    /// One entry of Prices: a currency name, an optional price, and a flag for the base currency.
    /// Nothing here enforces that only one entry in a list has BaseCurrency set.
    /// </summary>
    public class MobileCurrencyPrice
    {
        public string Name { get; set; }
        public double? Price { get; set; }
        public bool BaseCurrency { get; set; }
    }
}
