/*
 * Holds the filter values for one request as plain auto-properties, with no logic of its own;
 * whatever reads it decides how each value is applied. Unset int members read as 0 and unset
 * DateTime members as DateTime.MinValue, so a reader cannot tell an unset field from one set to
 * those values.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetCommTotalForTourCalcRequest
    {
        public int tourId { get; set; }
        public int guideId { get; set; }
        public int chiedGuideId { get; set; }
        public DateTime tourSalesDateBegin { get; set; }
        public DateTime tourSalesDateEnd { get; set; }
        public DateTime tourDateBegin { get; set; }
        public DateTime tourDateEnd { get; set; }
        public int subRegionId { get; set; }
        public string serialBegin { get; set; }
        public string serialEnd { get; set; }
        public int ticketNoBegin { get; set; }
        public int TicketNoEnd { get; set; }
        public int HotelTransRegion { get; set; }
        /// <summary>
        /// The three List&lt;int&gt; members have no initializer, so each stays null until a caller
        /// assigns it, and readers must handle null as well as an empty list.
        /// </summary>
        public List<int> laiCollectCurrencies { get; set; }
        public List<int> laiCollectType { get; set; }
        public List<int> laiType { get; set; }
        public string collVoucherBegin { get; set; }
        public string collVoucherEnd { get; set; }
        public DateTime collDateBegin { get; set; }
        public DateTime collDateEnd { get; set; }
        public int iCollectFilterType { get; set; }
        public int TicketCancelType { get; set; }
        public int free { get; set; }
        public int tourIdGrp { get; set; }
        public int guideIdGrp { get; set; }
        public int chiefGuideIdGrp { get; set; }
        public int subregionIdGrp { get; set; }
        public int HotTransRegionIdGrp { get; set; }
        public int HotelId { get; set; }
        public int HotelIdGrp { get; set; }
        public int OperatorId { get; set; }
        public int OperatorIdGrp { get; set; }
        /// <summary>
        /// The invoice members and AccTransfered are the ones this class adds to the member list it
        /// otherwise shares with GetFilteredTicketColecctRequest and
        /// GetFilteredTicketComTotalRequest.
        /// </summary>
        public string InvoiceNoBegin { get; set; }
        public string InvoiceNoEnd { get; set; }
        public DateTime InvoiceDateBegin { get; set; }
        public DateTime InvoiceDateEnd { get; set; }
        public int AccTransfered { get; set; }
    }
}
