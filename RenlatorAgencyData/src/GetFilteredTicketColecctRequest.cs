/*
 * Carries the same member list as GetFilteredTicketComTotalRequest as a separate type with no
 * logic, so a value of one cannot be passed where the other is expected. Unset ints read as 0 and
 * unset dates as DateTime.MinValue.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetFilteredTicketColecctRequest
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
        /// None of these lists is initialized, so each is null until assigned; a reader has to
        /// treat null and empty separately if they mean different things.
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
        /// <summary>
        /// The members ending in Grp are plain ints like the id members above them and default to 0
        /// when not set.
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
    }
}
