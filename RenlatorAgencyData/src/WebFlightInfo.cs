/*
 * Flight offer with a base Price and nullable AdultPrice, ChildPrice and InfPrice. Departure and
 * arrival times are strings, and RoundTrip is a byte here, while WebFlightDate stores it as an
 * int.
 */
namespace Renlator.Agency.Data
{
    public class WebFlightInfo
    {
        public int RecId { get; set; }

        public string Code { get; set; }

        public byte RoundTrip { get; set; }

        public string Curr { get; set; }

        public double Price { get; set; }

        public double? AdultPrice { get; set; }

        public double? ChildPrice { get; set; }

        public double? InfPrice { get; set; }

        public string Company { get; set; }

        public string DepartureTime { get; set; }

        public string ArrivalTime { get; set; }

        public int FlightPackageId { get; set; }

        public string CompanyCode { get; set; }

        public int Seat { get; set; }
    }
}
