/*
 * One flight on a given FlightDate, with its number, company code, a Seat count and RoundTrip as
 * an int code.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebFlightDate
    {
        public string FlightNumber { get; set; }

        public int RoundTrip { get; set; }

        public DateTime FlightDate { get; set; }

        public string CompanyCode { get; set; }

        public int Seat { get; set; }

        public string DName { get; set; }
    }
}
