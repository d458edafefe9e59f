/*
 * Traveller line on a voucher with separate arrival and departure transfer details. Each direction
 * has a flag, a date, a type string, a flight time and a region. The flags are nullable bytes, not
 * bools.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebVoucherCustomerInfo
    {
        public string Title { get; set; }

        public string FullName { get; set; }

        public byte? Age { get; set; }

        public int RecId { get; set; }

        public byte? IsArrivalTransfer { get; set; }

        public byte? IsDepartureTransfer { get; set; }

        public DateTime? ArrivalTransferDate { get; set; }

        public DateTime? DepartureTransferDate { get; set; }

        public string ArrivalTransferType { get; set; }

        public string DepartureTransferType { get; set; }

        public DateTime? ArrivalFlightTime { get; set; }

        public DateTime? DepartureFlightTime { get; set; }

        public string DepartureRegion { get; set; }

        public string ArrivalRegion { get; set; }
    }
}
