
/*
 * Holds one hotel row with its sub-region and transfer region. Every id is a non-nullable int, so
 * an unset id reads as 0.
 */
namespace Renlator.Agency.Data
{
    public class MHotels
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int SubRegionId { get; set; }
        public string HotelName { get; set; }
        public string SubRegionName { get; set; }
        public int TransferRegionId { get; set; }
        public int CrossHotel { get; set; }

    }
}
