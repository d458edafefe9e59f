/*
 * Holds one guest as plain strings and dates: name, title, passport fields, birth date and arrival
 * and departure flight data. Nullable flags say whether each transfer applies.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempReservationCustomer table of the agency database (DbSet TempReservationCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class TempReservationCustomer
    {
        public string ArrFlightCode { get; set; }
        /// <summary>
        /// Flight date-times are non-nullable and read DateTime.MinValue when unset, while
        /// BirthDate is nullable.
        /// </summary>
        public DateTime ArrFlightDateTime { get; set; }
        public string ArrFlightFrom { get; set; }
        public string ArrFlightTo { get; set; }
        public string ArrFlightType { get; set; }
        public DateTime? BirthDate { get; set; }
        public string DepFlightCode { get; set; }
        public DateTime DepFlightDateTime { get; set; }
        public string DepFlightFrom { get; set; }
        public string DepFlightTo { get; set; }
        public string DepFlightType { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// HasArrivalTransfer and HasDepartureTransfer are bool?, so null is a third value distinct
        /// from false.
        /// </summary>
        public bool? HasArrivalTransfer { get; set; }
        public bool? HasDepartureTransfer { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerial { get; set; }
        public int RecId { get; set; }
        public string SourceId { get; set; }
        public State State { get; set; }
        public string Title { get; set; }
    }
}
