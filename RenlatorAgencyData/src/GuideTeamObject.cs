/*
 * Holds one hotel's guide-team figures: arrival and tour head counts split into adult, child and
 * total, revenue with its currency, and per-person, ratio and shop values as doubles. Totals and
 * ratios are stored as given, and nothing here derives them from the counts.
 */
namespace Renlator.Agency.Data
{
    public class GuideTeamObject
    {
        public int HotelId { get; set; }
        public string HotelName { get; set; }
        public string SubRegion { get; set; }
        public string GuideTeam { get; set; }
        public int ArrAdult { get; set; }
        public int ArrChild { get; set; }
        public int ArrTotal { get; set; }
        public int TourAdult { get; set; }
        public int TourChild { get; set; }
        public int TourTotal { get; set; }
        public double Revenue { get; set; }
        public string Currency { get; set; }
        public double PP { get; set; }
        public double ArrTourRatio { get; set; }
        public double ShopRevenue { get; set; }
        public double ShopPP { get; set; }
    }
}
