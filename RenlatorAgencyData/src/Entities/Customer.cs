/*
 * Holds one customer's personal and passport fields, plus two lists linking the customer to
 * reservation rows and reservation detail rows.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Customer table of the agency database (DbSet Customers of RenlatorAgencyEntities).
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Age and CalcAge are stored independently, and nothing here derives either from
        /// BirthDate.
        /// </summary>
        public byte? Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public byte? CalcAge { get; set; }
        public int? Country { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new customer can be added to without a null check.
        /// </summary>
        public List<ReservationCustomer> ReservationCustomers { get; set; } = new List<ReservationCustomer>();
        public List<ReservationDetailCustomer> ReservationDetailCustomers { get; set; } = new List<ReservationDetailCustomer>();
        public string SourceId { get; set; }
        public State State { get; set; }
        public string Titler { get; set; }
    }
}
