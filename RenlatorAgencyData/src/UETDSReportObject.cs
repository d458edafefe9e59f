/*
 * Report shapes for one journey and its customers. A journey carries its date, its time as text,
 * status, plate and per-category passenger counts, with its customer rows in a list. No
 * constructor creates that list, so customers is null until set.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UETDSReportObject
    {
        public DateTime JourneyDate { get; set; }
        public string JourneyTime { get; set; }
        public string Status { get; set; }
        public string StatusRemark { get; set; }
        /// <summary>
        /// Passenger counts are long and stored as given; the class does not add them up or check
        /// them against the customer list.
        /// </summary>
        public long ActivePax { get; set; }
        public long CancelPax { get; set; }
        public long ReturnPax { get; set; }
        public long StaffPax { get; set; }
        public long CancelStaffPax { get; set; }
        public List<UETDSReportCustomer> customers { get; set; }
        public string Plate { get; set; }
    }

    public class UETDSReportCustomer
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CustomerType { get; set; }
        public string Status { get; set; }
        public string GroupCode { get; set; }
        public string Country { get; set; }
        public string IdentityNo { get; set; }
        /// <summary>
        /// Seat is text here, while UETDSCustomerDetailForFenriro keeps it as int?.
        /// </summary>
        public string Seat { get; set; }
    }
}
