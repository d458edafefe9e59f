/*
 * Hotel summary with code, name, category and three region levels. It also has a Features list
 * that the constructor creates empty, so a new instance can take features at once; each
 * WebHotelFeature carries its own HotelId.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebHotelDto
    {
        public WebHotelDto()
        {
            Features = new List<WebHotelFeature>();
        }

        public int RecId { get; set; }

        public string HotelCode { get; set; }

        public string HotelName { get; set; }

        public string HotelCategory { get; set; }

        public string Region { get; set; }

        public string SubRegion { get; set; }

        public string MainRegion { get; set; }

        public List<WebHotelFeature> Features { get; set; }
    }
}
