/*
 * Returns a golf packet lookup result with the same nullable fields as GolfContractResponse.
 */
namespace Renlator.Agency.Data
{
    public class GolfPacketResponse
    {
        public int? CurrencyId { get; set; }
        public int? HotelId { get; set; }
        public int? ContractId { get; set; }
        public double? BackRate { get; set; }
        public double? AgencyPrice { get; set; }
    }
}
