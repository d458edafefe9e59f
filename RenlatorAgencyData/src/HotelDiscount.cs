/*
 * Extends Data.Packet with a nullable room id and a nullable order number.
 */
namespace Renlator.Agency.Data
{
    public class HotelDiscount : Data.Packet
    {
        public int? RoomId { get; set; }
        public short? OrderNumber { get; set; }

    }
}
