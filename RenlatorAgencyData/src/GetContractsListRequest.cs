/*
 * Holds four int filters as one request with no logic; an unset member reads as 0.
 */
namespace Renlator.Agency.Data
{
    public class GetContractsListRequest
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int SeasonId { get; set; }
        public int BuySale { get; set; }
    }
}
