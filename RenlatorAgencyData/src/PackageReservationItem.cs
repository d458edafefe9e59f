/*
 * Carries a package booking request with dates, operator, guest counts, price and currency,
 * customers, billing and contact details, an invoice match, and markup values. The constructor
 * creates Customers, InvoiceMatch and Services, while BillingDetail, ContactDetail and the strings
 * start null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PackageReservationItem
    {
        public PackageReservationItem()
        {
            Customers = new List<WebCustomer>();
            this.InvoiceMatch = new WebInvoiceMathc();
            // Keyed by string with untyped object values, so readers must cast each value to the
            // type they expect.
            Services = new Dictionary<string, object>();
        }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int OperatorId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public double Price { get; set; }
        public int CurrencyId { get; set; }
        public List<WebCustomer> Customers { get; set; }
        public bool IsNotificationSendPermission { get; set; }
        public string OrderId { get; set; }
        public Dictionary<string, object> Services { get; set; }
        public BillingDetail BillingDetail { get; set; }
        public ContactDetail ContactDetail { get; set; }
        public WebInvoiceMathc InvoiceMatch { get; set; }
        public string Description { get; set; }
        public double MarkupPercent { get; set; }
        public double MarkupAmount { get; set; }
    }
}
