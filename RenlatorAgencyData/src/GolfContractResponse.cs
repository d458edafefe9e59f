/*
 * Returns a golf contract lookup result; every field is nullable, so any of them may be absent.
 */
namespace Renlator.Agency.Data
{
    public class GolfContractResponse
    {
        public int? CurrencyId { get; set; }
        public int? HotelId { get; set; }
        public int? ContractId { get; set; }
        public double? BackRate { get; set; }
        public double? AgencyPrice { get; set; }
    }
}
