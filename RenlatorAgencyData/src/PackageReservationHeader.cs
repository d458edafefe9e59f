/*
 * Pairs a ReservationCount with a Reservations list that the constructor creates empty; the count
 * is set on its own and is not derived from the list.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PackageReservationHeader
    {
        public PackageReservationHeader()
        {
            Reservations = new List<PackageReservation>();
        }
        public int ReservationCount { get; set; }
        public List<PackageReservation> Reservations { get; set; }
    }
}
