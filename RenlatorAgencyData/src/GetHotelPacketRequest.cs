/*
 * Pairs one hotel id and a BuySale value with operator and packet id lists, which start null.
 */
namespace Renlator.Agency.Data
{
    using System.Collections.Generic;

    public class GetHotelPacketRequest
    {
        public int HotelId { get; set; }
        public List<int> Operators { get; set; }
        public List<int> Packets { get; set; }
        public short BuySale { get; set; }
    }
}
