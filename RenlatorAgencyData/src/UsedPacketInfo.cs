/*
 * A mutable record that combines a Check flag, ids, remarks, short BuySale and PacketType codes, a
 * nullable Percent and an Active flag. It has no logic or validation.
 */
namespace Renlator.Agency.Data
{
    public class UsedPacketInfo
    {
        public bool Check { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public short BuySale { get; set; }
        public short PacketType { get; set; }
        public string ContractRemark { get; set; }
        public int ContractRecId { get; set; }
        public int HotelId { get; set; }
        public string Code1 { get; set; }
        public double? Percent { get; set; }
        public bool Active { get; set; }
    }
}
