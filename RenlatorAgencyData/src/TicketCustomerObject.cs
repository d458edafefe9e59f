/*
 * Holds one ticket customer row. It joins guest identity and country, the ticket's sale and tour
 * dates, tour name and net price, one product with its price and currency, and the hotel with its
 * region.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TicketCustomerObject
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string PassNo { get; set; }
        public string TcNo { get; set; }
        public string CountryName { get; set; }
        public DateTime? SalesDate { get; set; }
        public DateTime? TourDate { get; set; }
        public string TourName { get; set; }
        public double? NetPrice { get; set; }
        public string Product { get; set; }
        public double? ProductPrice { get; set; }
        /// <summary>
        /// ProductCurrency goes with ProductPrice, CurrencyCode is a separate value, and both
        /// prices are nullable.
        /// </summary>
        public string ProductCurrency { get; set; }
        public string HotelName { get; set; }
        public int TicketId { get; set; }
        public int CustomerId { get; set; }
        public string HotelRegion { get; set; }
        public string CurrencyCode { get; set; }
    }
}
