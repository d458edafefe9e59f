/*
 * Carries a large set of filter fields for a tour calculation control list: tour, guide, region,
 * hotel and operator ids, begin/end pairs for dates, serials, ticket, voucher and invoice numbers,
 * several id lists and five group codes. Nothing is initialized, so lists and strings stay null,
 * ints stay zero and dates stay DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetTourCalcControlListRequest
    {
        public int tourId { get; set; }
        public int guideId { get; set; }
        public int chiedGuideId { get; set; }
        public DateTime tourSalesDateBegin { get; set; }
        public DateTime tourSalesDateEnd { get; set; }
        public DateTime tourDateBegin { get; set; }
        public DateTime tourDateEnd { get; set; }
        public int subRegionId { get; set; }
        /// <summary>
        /// The serial range is a pair of strings, while the ticket number range below uses ints.
        /// </summary>
        public string serialBegin { get; set; }
        public string serialEnd { get; set; }
        public int ticketNoBegin { get; set; }
        public int TicketNoEnd { get; set; }
        public int HotelTransRegion { get; set; }
        /// <summary>
        /// These four List&lt;int&gt; filters are never allocated in this class, so code reading
        /// them must allow for null.
        /// </summary>
        public List<int> laiCollectCurrencies { get; set; }
        public List<int> laiCollectType { get; set; }
        public List<int> laiType { get; set; }
        public List<int> bulkticketNo { get; set; }
        /// <summary>
        /// The voucher range, like the invoice range further down, is held as two strings.
        /// </summary>
        public string collVoucherBegin { get; set; }
        public string collVoucherEnd { get; set; }
        public DateTime collDateBegin { get; set; }
        public DateTime collDateEnd { get; set; }
        public DateTime accdate { get; set; }
        public int iCollectFilterType { get; set; }
        public int TicketCancelType { get; set; }
        public int free { get; set; }
        /// <summary>
        /// Each Grp field is an int set on its own, apart from the matching id field; nothing in
        /// this class links the two.
        /// </summary>
        public int tourIdGrp { get; set; }
        public int guideIdGrp { get; set; }
        public int chiefGuideIdGrp { get; set; }
        public int subregionIdGrp { get; set; }
        public int HotTransRegionIdGrp { get; set; }
        public int HotelId { get; set; }
        public int HotelIdGrp { get; set; }
        public int OperatorId { get; set; }
        public int OperatorIdGrp { get; set; }
        public string InvoiceNoBegin { get; set; }
        public string InvoiceNoEnd { get; set; }
        public DateTime InvoiceDateBegin { get; set; }
        public DateTime InvoiceDateEnd { get; set; }
        public int AccTransfered { get; set; }
        /// <summary>
        /// GroupCode1 to GroupCode5 are five independent strings with no default.
        /// </summary>
        public string GroupCode1 { get; set; }
        public string GroupCode2 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode5 { get; set; }
        public string VoucherNo { get; set; }
        public string types { get; set; }
        public string CollectUser { get; set; }
        public int SaleType { get; set; }
        public string SlipNo { get; set; }
        public string Envelope { get; set; }
        public string Acc { get; set; }
        public string AccUser { get; set; }
    }
}
