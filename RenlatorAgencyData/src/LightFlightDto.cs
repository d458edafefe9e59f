/*
 * Holds a reduced flight record: id, flight code, a nullable byte RoundTrip and from/to places.
 */
namespace Renlator.Agency.Data
{
    public class LightFlightDto
    {
        public int RecId { get; set; }
        public string FlightCode { get; set; }
        public byte? RoundTrip { get; set; }
        public string FlightFrom { get; set; }
        public string FlightTo { get; set; }
    }
}
