/*
 * Holds the filter fields for a transfers query: three WebFilterDateInfo values, paging and
 * sorting objects, an operator id and a voucher number, all as plain settable properties.
 */
namespace Renlator.Agency.Data
{
    public class GetOnlyTransfersRequestService2
    {
        public WebFilterDateInfo begin { get; set; }
        public WebFilterDateInfo end { get; set; }
        public WebFilterDateInfo record { get; set; }
        public WebPagingInfo pagingInfo { get; set; }
        public WebSortingInfo sortingInfo { get; set; }
        public int operatorId { get; set; }
        public string voucherNumber { get; set; }
    }
}
