/*
 * A request that combines a packet with a hotel contract: ids, the packet itself, a buy/sale code,
 * operator ids, a byte binding style and several boolean switches. There is no constructor, so
 * Operators starts null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PacketCombinationRequest
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int ContractId { get; set; }
        public Packet Packet { get; set; }
        public short BuySale { get; set; }
        public List<int> Operators { get; set; }
        public byte PacketBindingStyle { get; set; }
        public bool IsActivePacket { get; set; }
        public bool IsUseTogether { get; set; }
        public bool IsCheckBord { get; set; }
        public int SeasonId { get; set; }
        public bool IsExtra { get; set; }
    }
}
