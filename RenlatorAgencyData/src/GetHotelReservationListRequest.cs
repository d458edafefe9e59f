/*
 * Collects date, paging and sorting settings with scalar filters for one request, with no logic of
 * its own.
 */
namespace Renlator.Agency.Data
{
    using System.Collections.Generic;

    public class GetHotelReservationListRequest
    {
        public WebFilterDateInfo checkinDateInfo { get; set; }
        public WebFilterDateInfo checkOutInfo { get; set; }
        public WebFilterDateInfo recordDateInfo { get; set; }
        public int operatorId { get; set; }
        public string voucherNo { get; set; }
        public WebPagingInfo pagingInfo { get; set; }
        public int ConfirmType { get; set; }
        public WebSortingInfo sortingInfo { get; set; }
        public string B2bUserCode { get; set; }
        /// <summary>
        /// recordUsers has no initializer, so it is null until assigned; isCanceledReservation
        /// defaults to false and hotelId to 0.
        /// </summary>
        public List<string> recordUsers { get; set; }
        public bool isCanceledReservation { get; set; }
        public int hotelId { get; set; }
    }
}
