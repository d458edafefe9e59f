/*
 * Holds invoice search criteria: an optional date range, a hotel id, a number and a type.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class InvoiceFilter
    {
        /// <summary>
        /// Nullable, so either end of the range can be left unset, unlike the non-nullable HotelId,
        /// which defaults to 0.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int HotelId { get; set; }
        public string No { get; set; }
        public string Type { get; set; }
    }
}
