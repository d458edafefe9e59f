/*
 * Links one customer to a golf reservation and a hotel by id and by object, and inherits from
 * StateObject. The stay dates and the hotel reservation detail id can be left null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfCustomerDto : StateObject
    {
        public int RecId { get; set; }
        public int ReservationId { get; set; }
        public int CustomerId { get; set; }
        public Customer Customer { get; set; }
        public int HotelId { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int? HotelReservationDetailId { get; set; }
    }
}
