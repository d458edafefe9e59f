/*
 * Holds a query by operator, hotel, room type and date range, and a reservation row with detail
 * id, hotel, voucher, room type and stay dates.
 */
using System;

namespace Renlator.Agency.Data
{
    public class EffectedReservations
    {
        public int ResDetailId { get; set; }
        public int HotelId { get; set; }
        public string Voucher { get; set; }
        public string RoomTypeCode { get; set; }
        /// <summary>
        /// Row stay dates are nullable, while the request's BeginDate and EndDate are not.
        /// </summary>
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public int RoomTypeId { get; set; }
    }

    public class EffectedReservationsRequest
    {
        public int OperatorId { get; set; }
        public int HotelId { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
