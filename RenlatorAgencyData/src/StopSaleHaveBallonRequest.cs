/*
 * Holds one hotel id, a check-in/check-out span, operator and room id lists that start null, and a
 * byte pax count from 0 to 255.
 */
using System.Collections.Generic;
using System;
namespace Renlator.Agency.Data
{
    public class StopSaleHaveBallonRequest
    {
        public int hotelId { get; set; }
        public DateTime checkinDate { get; set; }
        public DateTime checkOutDate { get; set; }
        public List<int> operatorList { get; set; }
        public List<int> roomList { get; set; }
        public byte pax { get; set; }
    }
}
