/*
 * Stores departure and landing times as strings, next to a nullable FlightDate and an int
 * Direction.
 */
using System;
namespace Renlator.Agency.Data
{
    public class TextFlightTime
    {
        public int DetailCustomerId { get; set; }
        public int Direction { get; set; }
        public string FlightTime { get; set; }
        public string LandingTime { get; set; }
        public DateTime? FlightDate { get; set; }
    }
}
