/*
 * Holds one reservation's hotel, operator, voucher, room type, guest counts and stay dates as
 * settable properties, with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class B2BReservation
    {
        public int? HotelId { get; set; }
        public string Voucher { get; set; }
        public int? OperatorId { get; set; }
        public byte? AccommodationType { get; set; }
        public string RoomType { get; set; }
        public int? Board { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOuteDate { get; set; }
        /// <summary>
        /// Room is the only non-nullable member here, so an instance that never sets it reads 0
        /// rather than null.
        /// </summary>
        public short Room { get; set; }
    }
}
