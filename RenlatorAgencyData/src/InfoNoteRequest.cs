/*
 * Carries a note with hotel, flight and guide ids and a non-nullable transfer date.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InfoNoteRequest
    {
        public string Note { get; set; }
        public int HotelId { get; set; }
        public int FlightId { get; set; }
        public int GuideId { get; set; }
        public DateTime TransferDate { get; set; }
    }
}
