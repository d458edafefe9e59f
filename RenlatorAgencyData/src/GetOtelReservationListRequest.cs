/*
 * Gathers the filters, paging and sorting for one request as plain properties with no logic. Unset
 * ints read as 0 and unset dates as DateTime.MinValue.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetOtelReservationListRequest
    {
        public int operatorId { get; set; }
        public string voucherNo { get; set; }
        public int Adult { get; set; }
        public int confirmeType { get; set; }
        public int HotelId { get; set; }
        public int HotelGroupId { get; set; }
        public int reservationType { get; set; }
        /// <summary>
        /// The date members come in start and end pairs, and none is nullable, so an unset bound
        /// cannot be told apart from DateTime.MinValue.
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
       
        /// <summary>
        /// Hotels has no initializer, so it stays null until a caller assigns it.
        /// </summary>
        public List<int> Hotels { get; set; }
    }
}
