/*
 * Pairs a BuySale value and a hotel id with a SpecialOrderGroup member in one request, with no
 * logic.
 */
namespace Renlator.Agency.Data
{
    public class GetSpecialPacketOrderRequest
    {
        public short BuySale { get; set; }
        public int HotelId { get; set; }
        public SpecialOrderGroup SpecialGroup { get; set; }
    }
}
