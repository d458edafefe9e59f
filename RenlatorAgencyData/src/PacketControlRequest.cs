/*
 * A request to check packets for a hotel: packet type, buy/sale code, operators, sale and stay
 * ranges, room ids, and an optional percent and currency. The lists and ranges start null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PacketControlRequest
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int PacketType { get; set; }
        public int BuySale { get; set; }
        public List<int> Operators { get; set; }
        public FilterDateInfo Sale { get; set; }
        public FilterDateInfo Stay { get; set; }
        public List<int> Rooms { get; set; }
        public double? Percent { get; set; }
        public int? CurrencyId { get; set; }
    }
}
