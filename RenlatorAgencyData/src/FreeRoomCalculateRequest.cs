/*
 * Holds a record id and an IsSale flag, which default to 0 and false.
 */
namespace Renlator.Agency.Data
{
    public class FreeRoomCalculateRequest
    {
        public int RecId { get; set; }
        public bool IsSale { get; set; }
    }
}
