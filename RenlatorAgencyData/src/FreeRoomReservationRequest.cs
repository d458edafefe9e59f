/*
 * Holds a free-room id and a BuySale integer, which both default to 0.
 */
namespace Renlator.Agency.Data
{
    public class FreeRoomReservationRequest
    {
        public int FreeRoomId { get; set; }
        public int BuySale { get; set; }
    }
}
