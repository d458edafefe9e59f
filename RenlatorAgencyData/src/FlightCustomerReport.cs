/*
 * FlightCustomerReportRequest carries arrival and departure flight date ranges with hotel,
 * operator, operator-group, flight and region ids. FlightCustomer holds one reservation's guest,
 * hotel, operator, passport and flight details. Neither class has logic, and nothing here links
 * the two.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FlightCustomer
    {
        public int ResNo { get; set; }
        public string HotelName { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string OperatorGroup { get; set; }
        public int Age { get; set; }
        public string PassportNo { get; set; }
        public string ArrFlight { get; set; }
        /// <summary>
        /// Flight date and time are separate nullable values, so a row may have either, both or
        /// neither set.
        /// </summary>
        public DateTime? ArrFlightDate { get; set; }
        public DateTime? ArrFlightTime { get; set; }
        public string DepFlight { get; set; }
        public DateTime? DepFlightDate { get; set; }
        public DateTime? DepFlightTime { get; set; }
        public string OperatorName { get; set; }
        public string OperatorCode { get; set; }
    }

    public class FlightCustomerReportRequest
    {
        public DateTime ArrFlightBegin { get; set; }
        public DateTime ArrFlightEnd { get; set; }
        public DateTime DepFlightBegin { get; set; }
        public DateTime DepFlightEnd { get; set; }
        /// <summary>
        /// The id filters are plain ints, so any left unset read as 0.
        /// </summary>
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGroupId { get; set; }
        public int ArrFlightId { get; set; }
        public int DepFlightId { get; set; }
        public int RegionId { get; set; }
    }
}
