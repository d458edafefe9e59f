/*
 * Has the same arrival and departure flight and transfer fields as the customer-level change
 * model, but is keyed by reservation id and has no source id. Both flight times are nullable, so
 * an unset time stays null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ChangeTransferModel
    {
        public int ReservationId { get; set; }
        public int ArrivalFlightId { get; set; }
        public int DepartureFlightId { get; set; }
        public DateTime? ArrivalFlightTime { get; set; }
        public DateTime? DepartureFlightTime { get; set; }
        public int IsArrivalTransfer { get; set; }
        public int IsDepartureTransfer { get; set; }
        public int ArrivalTransferType { get; set; }
        public int DepartureTransferType { get; set; }
    }
}
