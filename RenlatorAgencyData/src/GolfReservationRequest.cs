/*
 * Holds one golf reservation request: operator, reservation, course, game type and hotel ids, plus
 * name fields and a voucher. RequestDate and GameDate are non-nullable, so an unset one reads as
 * DateTime.MinValue.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfReservationRequest
    {
        public int OperatorId { get; set; }
        public int ReservationId { get; set; }
        public DateTime RequestDate { get; set; }
        public DateTime GameDate { get; set; }
        public int CourseId { get; set; }
        public int GameTypeId { get; set; }
        public string FirstName { get; set; }
        public string LstName { get; set; }
        public int HotelId { get; set; }
        public string Voucher { get; set; }
    }
}
