/*
 * A quota figure for one operator, hotel and room type that opens on a given date.
 */
using System;

namespace Renlator.Agency.Data
{
    public class QuotaOpenSaleObject
    {
        public int OperatorId { get; set; }
        public int HotelId { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime OpenDate { get; set; }
        public int Quota { get; set; }
    }
}
