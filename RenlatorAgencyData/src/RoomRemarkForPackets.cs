/*
 * Pairs a record id with a room code string, and RoomCode stays null until set.
 */
namespace Renlator.Agency.Data
{
    public class RoomRemarkForPackets
    {
        public int RecId { get; set; }
        public string RoomCode { get; set; }
        
    }
}
