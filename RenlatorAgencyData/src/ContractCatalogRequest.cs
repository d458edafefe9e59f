/*
 * Holds the filter for a contract catalog lookup: hotel, season, operator, market and region ids
 * plus buy/sale and usage switches. Every member is a value type, so any field left unset reads as
 * 0 or false.
 */
namespace Renlator.Agency.Data
{
    public class ContractCatalogRequest
    {
        public int HotelId { get; set; }
        public int SeasonId { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGroupId { get; set; }
        public int MarketId { get; set; }
        public byte BuySale { get; set; }
        public int IsUsed { get; set; }
        public bool IsReservationPrice { get; set; }
        public int SubRegionId { get; set; }
        public int MainRegionId { get; set; }
        public int RegionId { get; set; }
        public int HotelGroupId { get; set; }

        public ContractCatalogRequest() { }
    }
}
