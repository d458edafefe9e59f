/*
 * Carries a batch confirm request for several reservation ids, plus a per-record hotel
 * confirmation with description.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationConfirmInfoRequest
    {
        public string IpAddress { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Reservations is not initialised here, so it stays null unless the caller assigns a list.
        /// </summary>
        public List<int> Reservations { get; set; }
        public bool Confirm { get; set; }
        public string Description { get; set; }
        public bool SINPriceChange { get; set; }
    }
    public class ResHotelConfirme
    {
        public int RecId { get; set; }
        public bool confirme { get; set; }
        public string Description { get; set; }
    }
}
