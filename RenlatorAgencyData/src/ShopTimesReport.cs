/*
 * Report row recording a shop visit on a tour date, with its guide and adult, child and baby
 * counts.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopTimesReport
    {
        public int RecId { get; set; }
        public string ShopName { get; set; }
        public string RegionName { get; set; }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        /// <summary>
        /// tourdate is a non-nullable DateTime while ShopTime is kept as a string, so its format is
        /// whatever the filler supplied.
        /// </summary>
        public DateTime tourdate { get; set; }
        public string ShopTime { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
    }
}
