/*
 * Captures a reservation's editable values (voucher, stay dates, room, board, hotel and guest
 * counts) with a list of per-guest CustomerChangeDetail entries, which the constructor creates
 * empty. FieldLogDetail records one changed field as a name with old and new values typed as
 * object, so any property type fits but a reader has to cast the values back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Renlator.Agency.Data
{
    public class ReservationChangedDetail
    {

        [DisplayName("Voucher")]
        public string Voucher { get; set; }
        public int HotelId { get; set; }

        [DisplayName("Giriş")]
        public DateTime CheckinDate { get; set; }
        [DisplayName("Çıkış")]
        public DateTime CheckOutDate { get; set; }
        /// <summary>
        /// Room, Board and HotelId are numeric values kept next to the RoomCode, BoardCode and
        /// HotelName strings; only the strings have a DisplayName label.
        /// </summary>
        public int Room { get; set; }
        public int Board { get; set; }
        public int? RecId { get; set; }
        [DisplayName("Oda")]
        public string RoomCode { get; set; }
        [DisplayName("Pansiyon")]
        public string BoardCode { get; set; }
        [DisplayName("Otel")]
        public string HotelName { get; set; }
        /// <summary>
        /// The guest counts are Int16, which limits each to the range -32768 to 32767.
        /// </summary>
        [DisplayName("Yetişkin")]
        public Int16 Adult { get; set; }
        [DisplayName("Çocuk")]
        public Int16 Child { get; set; }
        [DisplayName("Bebek")]
        public Int16 Baby { get; set; }

        public List<CustomerChangeDetail> Customers { get; set; }

        public ReservationChangedDetail()
        {
            Customers = new List<CustomerChangeDetail>();
        }
    }
    public class FieldLogDetail
    {
        public string Name { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }


    }
}
