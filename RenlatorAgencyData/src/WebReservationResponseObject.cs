/*
 * Wraps a list of WebReservationResponse rows; the constructor makes the list empty, not null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebReservationResponseObject
    {
        public WebReservationResponseObject()
        {
            ReservationByRoom = new List<WebReservationResponse>();
        }
        public List<WebReservationResponse> ReservationByRoom { get; set; }
    }
}
