/*
 * Flat country record of code, name and RecId, as listed in HotelSearchResult.CountryInfo.
 */
namespace Renlator.Agency.Data
{
    public class WebCountry
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
    }
}
