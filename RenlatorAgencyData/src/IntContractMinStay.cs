/*
 * A minimum-stay rule over a date range that can be tied to one room type through the nullable
 * HotelRoomTypeId.
 */
using System;

namespace Renlator.Agency.Data
{
    public class IntContractMinStay
    {
        public DateTime BeginDate { get; set; }
        public int MinStay { get; set; }
        public DateTime EndDate { get; set; }
        public int RecId { get; set; }
        public int? HotelRoomTypeId { get; set; }
    }
}
