/*
 * A record for one hotel entry: a required integer RecId, nullable CrosId and RegionId, and five
 * string name and code fields that read null until assigned.
 */
using System;

namespace Renlator.Agency.Data
{
    public class HotelListTs
    {
        public Int32 RecId { get; set; }
        public Nullable<Int32> CrosId { get; set; }
        public Nullable<Int32> RegionId { get; set; }
        public string otelname { get; set; }
        public string otelcode { get; set; }
        public string regionCode { get; set; }
        public string regionName { get; set; }
        public string subRegionCode { get; set; }
    }
}
