/*
 * Guest line for an invoice: a title, FullName, nullable age and birth date, and arrival and
 * departure flights as plain strings.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebInvoiceCustomerInfo
    {
        public int RecId { get; set; }

        public string Title { get; set; }

        public string FullName { get; set; }

        public byte? Age { get; set; }

        public DateTime? BirthDate { get; set; }

        public string ArrivalFlight { get; set; }

        public string DepartureFlight { get; set; }
    }
}
