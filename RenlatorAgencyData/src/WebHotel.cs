/*
 * Flat hotel record that carries copies of its region, subregion and main region as id, code and
 * name triples; category, country and hotel information ids are nullable. The constructor starts
 * Companies as an empty list.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebHotel
    {
        public WebHotel()
        {
            Companies = new List<int?>();
        }
        public string Name { get; set; }
        public string Code { get; set; }
        public int RecId { get; set; }
        public int RegionId { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public int SubRegionId { get; set; }
        public string SubRegionCode { get; set; }
        public string SubRegionName { get; set; }
        public int MainRegionId { get; set; }
        public string MainRegionCode { get; set; }
        public string MainRegionName { get; set; }

        public int? CategoryId { get; set; }
        public int? CountryId { get; set; }

        /// <summary>
        /// Companies holds nullable ints, so an entry can be null even when the list itself is not.
        /// </summary>
        public List<int?> Companies { get; set; }
        public int? HotelInformationId { get; set; }

    }
}
