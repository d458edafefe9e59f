/*
 * Request and info models for packets and contracts: PacketRequest gathers the values for a packet
 * lookup, and the buy-side info types each carry a list of matching sales-side entries, created
 * empty by their constructors so callers can add items at once.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PacketRequest
    {
        public PacketRequest()
        {
            // Both status fields start at All rather than the enum's default value; every other
            // property keeps its type default, so Operators stays null until set.
            SendStatus = PacketSendStatus.All;
            IntStatus = PacketSendStatus.All;
        }
        public int HotelId { get; set; }
        public int ContractId { get; set; }
        public int CurrencyId { get; set; }
        public short BuySale { get; set; }
        public List<int> Operators { get; set; }
        public bool IsActive { get; set; }
        public int SeasonId { get; set; }
        public PacketSendStatus SendStatus { get; set; }
        public PacketSendStatus IntStatus { get; set; }
        public int TakeNumber { get; set; }
        public bool ReturnOnlyPacketId { get; set; }
        public bool IsShowOnline { get; set; }
        public bool OnlySpo { get; set; }
    }

    public class BuyPacketInfo : PacketInfo
    {
        public BuyPacketInfo()
        {
            SalesPacket = new List<SalesPacketInfo>();
            // PacketUsedOperatorList comes from PacketInfo; both BuyPacketInfo and SalesPacketInfo
            // set it, so either starts with an empty list.
            this.PacketUsedOperatorList = new List<int>();
        }
        public List<SalesPacketInfo> SalesPacket { get; set; }
    }
    public class SalesPacketInfo : PacketInfo
    {
        public SalesPacketInfo()
        {
            this.PacketUsedOperatorList = new List<int>();
        }
    }

    public class BuyContractInfo : ContractInfo
    {
        public BuyContractInfo()
        {
            SalesContract = new List<SalesContractInfo>();
        }
        public List<SalesContractInfo> SalesContract { get; set; }
    }

    public class SalesContractInfo : ContractInfo
    {
        public int? ConfigId { get; set; }
        /// <summary>
        /// Operators has no initialiser, so it is null until set, unlike the lists created in the
        /// buy-side constructors.
        /// </summary>
        public List<int> Operators { get; set; }
    }
}
