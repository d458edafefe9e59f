/*
 * Flat hotel group record of code, name and RecId, listed in HotelSearchResult.HotelGroups.
 */
namespace Renlator.Agency.Data
{
    public class WebHotelGroup
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
    }
}
