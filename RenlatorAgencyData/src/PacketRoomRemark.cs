/*
 * Pairs a record id with a nullable short PacketType, with no logic.
 */
namespace Renlator.Agency.Data
{
   public class PacketRoomRemark
    {
        public int RecId { get; set; }
        public short? PacketType { get; set; }
    }
}
