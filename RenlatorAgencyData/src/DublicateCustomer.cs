/*
 * Holds a DublicateCount, a customer's identity and contact fields, and three Include flags that
 * match those of DublicateCustomersFilter.
 */
using System;

namespace Renlator.Agency.Data
{
    public class DublicateCustomer
    {
        public int DublicateCount { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string TcNo { get; set; }
        public DateTime? BirthDate { get; set; }
        public string EmailAddress { get; set; }
        public string MobilPhone { get; set; }
        /// <summary>
        /// The Include flags have the same names as DublicateCustomersFilter's, so a filter's
        /// choices can be copied onto each result row.
        /// </summary>
        public bool IncludeBirthDate { get; set; }
        public bool IncludeEmail { get; set; }
        public bool IncludeMobile { get; set; }
    }
}
