/*
 * Bundles the lists a hotel search returns: hotels, plus country, main region, region, subregion
 * and hotel group records. The constructor gives every list an empty instance, so callers can add
 * to or iterate any of them without a null check unless a setter later assigns null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public  class HotelSearchResult
    {
        public HotelSearchResult()
        {
            Hotels = new List<WebHotel>();
            Regions = new List<WebRegion>();
            SubRegions = new List<WebSubRegion>();
            MainRegions = new List<WebMainRegion>();
            CountryInfo = new List<WebCountry>();
            HotelGroups = new List<WebHotelGroup>();
        }
        public List<WebHotel> Hotels { get; set; }
        public List<WebRegion> Regions { get; set; }
        public List<WebSubRegion> SubRegions { get; set; }
        public List<WebMainRegion> MainRegions { get; set; }
        public List<WebCountry> CountryInfo { get; set; }
        public List<WebHotelGroup> HotelGroups { get; set; }
    }
}
