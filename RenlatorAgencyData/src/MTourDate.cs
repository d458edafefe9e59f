
/*
 * One scheduled date of a tour. The date is stored as a string, Lock is a nullable short, and
 * MinimumAge and SubRegionId are non-nullable ints that read 0 when unset.
 */
namespace Renlator.Agency.Data
{
    public class MTourDate
    {
        public int RecId { get; set; }
        public int TourId { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string TourDate { get; set; }
        public short? Lock { get; set; }
        public string PersonBasedCalc { get; set; }
        public int SubRegionId { get; set; }
        public int MinimumAge { get; set; }
    }
}
