/*
 * Describes one tracked event for a customer. It holds the customer's identity and contact fields,
 * the event date, type, status and remark, and a list of CustomerAction entries.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CustomerEventTrack
    {
        public int RecId { get; set; }
        public int CustomerId { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string MobilPhone { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        /// <summary>
        /// BirthDate is nullable while EventDate is not, so an unset EventDate reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public DateTime EventDate { get; set; }
        public int EventType { get; set; }
        public int EventStatus { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// CustomerActions has no initializer and stays null until assigned.
        /// </summary>
        public List<CustomerAction> CustomerActions { get; set; }
    }
}
