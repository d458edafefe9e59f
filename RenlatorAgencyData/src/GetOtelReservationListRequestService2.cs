/*
 * Carries the criteria for a hotel reservation list query as plain properties: operator, voucher,
 * hotel and group ids, check-in, check-out and confirm date ranges, plus paging and sorting.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GetOtelReservationListRequestService2
    {
        public int operatorId { get; set; }
        public string voucherNo { get; set; }
        public int Adult { get; set; }
        public int confirmeType { get; set; }
        public int HotelId { get; set; }
        public int HotelGroupId { get; set; }
        public int reservationType { get; set; }
        /// <summary>
        /// Each date range is a begin/end pair of non-nullable DateTime, so an unset bound stays at
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime checinStartDate { get; set; }
        public DateTime checkinEndDate { get; set; }
        public DateTime checkOutStartDate { get; set; }
        public DateTime checkOutEndDate { get; set; }
        public WebPagingInfo pagingInfo { get; set; }
        public WebSortingInfo sortingInfo { get; set; }
        public DateTime confirmBeginDate { get; set; }
        public DateTime confirmEndDate { get; set; }
        public int groupId { get; set; }
    }
}
