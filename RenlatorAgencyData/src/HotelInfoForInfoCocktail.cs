/*
 * Holds a hotel id, name and region name.
 */
namespace Renlator.Agency.Data
{
    public class HotelInfoForInfoCocktail
    {
        public int HotelId { get; set; }
        public string HotelName { get; set; }
        public string HotelRegion { get; set; }
    }
}
