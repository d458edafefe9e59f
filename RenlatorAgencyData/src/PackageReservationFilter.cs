/*
 * Search criteria for package bookings: check-in, check-out and record date ranges, operator,
 * voucher, paging and sorting. There is no constructor, so every reference member starts null.
 */
namespace Renlator.Agency.Data
{
    public class PackageReservationFilter
    {
        public WebFilterDateInfo Checkin { get; set; }
        public WebFilterDateInfo CheckOut { get; set; }
        public WebFilterDateInfo Record { get; set; }
        public int OperatorId { get; set; }
        public string Voucher { get; set; }
        public WebPagingInfo Paging { get; set; }
        public WebSortingInfo Sorting { get; set; }
    }
}
