/*
 * Holds arrival and departure transfer and flight ids for one reservation, each paired with a bool
 * flag. The class only stores these values.
 */
namespace Renlator.Agency.Data
{
    public class ChangeTransferB2BModel
    {
        public int ReservationId { get; set; }
        public int ArrTransferId { get; set; }
        public int DepTransferId { get; set; }
        public int ArrFlightId { get; set; }
        public int DepFlightId { get; set; }
        /// <summary>
        /// The four flags are independent of the ids, so a false flag does not clear or ignore its
        /// id.
        /// </summary>
        public bool isArrFlight { get; set; }
        public bool isDepFlight { get; set; }
        public bool isArrTransfer { get; set; }
        public bool isDepTransfer { get; set; }
    }
}
