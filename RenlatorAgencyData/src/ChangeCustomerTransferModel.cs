/*
 * Carries a change to one reservation customer's arrival and departure flights and transfers, plus
 * a source id. The properties are plain settable values, and the class has no validation or
 * behaviour of its own.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ChangeCustomerTransferModel
    {
        public int ReservationCustomerId { get; set; }
        public int ArrivalFlightId { get; set; }
        public int DepartureFlightId { get; set; }
        public DateTime? ArrivalFlightTime { get; set; }
        public DateTime? DepartureFlightTime { get; set; }
        /// <summary>
        /// The transfer flags are ints, not bools, so nothing here limits them to two values.
        /// </summary>
        public int IsArrivalTransfer { get; set; }
        public int IsDepartureTransfer { get; set; }
        public int ArrivalTransferType { get; set; }
        public int DepartureTransferType { get; set; }
        public string SourceId { get; set; }
    }
}
