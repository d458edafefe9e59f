/*
 * Links a quota to an accommodation, hotel room type and room type with an adult count; only RecID
 * is non-nullable and reads 0 when unset.
 */
using System;

namespace Renlator.Agency.Data
{
    public class QuotaAccommodationInfo
    {
        public Nullable<byte> Adult { get; set; }
        public Nullable<int> AccommodationId { get; set; }
        public Nullable<int> HotelRoomTypeId { get; set; }
        public Nullable<int> QuotaId { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        public int RecID { get; set; }
    }
}
