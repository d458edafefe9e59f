using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelRoomType table of the agency database (DbSet HotelRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class HotelRoomType
    {
        public int? HotelId { get; set; }
        public byte? MaxAdult { get; set; }
        public byte? MaxChildren { get; set; }
        public byte? MaxGuest { get; set; }
        public byte? MinPaidAdult { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public int RoomTypeId { get; set; }
    }
}
