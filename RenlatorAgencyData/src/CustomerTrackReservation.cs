/*
 * Holds one reservation line in a customer's history. It has reservation and detail ids, voucher,
 * operator, hotel, board, and nullable short guest counts for adult, child and baby. It also has
 * check-in, check-out and sale dates.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrackReservation
    {
        public int ReservationId { get; set; }
        public int ReservationDetailId { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string Board { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public DateTime? SaleDate { get; set; }
    }
}
