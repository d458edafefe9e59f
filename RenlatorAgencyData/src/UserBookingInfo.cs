/*
 * A reservation count alongside a nullable LastReservationDate.
 */
using System;

namespace Renlator.Agency.Data
{
    public class UserBookingInfo
    {
        public int ReservationCount { get; set; }

        public DateTime? LastReservationDate { get; set; }
    }
}
