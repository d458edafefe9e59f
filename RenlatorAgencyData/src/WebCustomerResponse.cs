/*
 * One customer as returned in WebReservationResponse.Customers, with a nullable birth date, Age
 * and flight times, and OwnerId as a plain int.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebCustomerResponse
    {
        public int RecId { get; set; }

        public DateTime? BirthDate { get; set; }

        public string FirstName { get; set; }

        public byte? Age { get; set; }

        public string LastName { get; set; }

        public string Title { get; set; }

        public DateTime? ArrivalFlightTime { get; set; }

        public string Nationality { get; set; }

        public int OwnerId { get; set; }

        public DateTime? DepartureFlightTime { get; set; }

    }
}
