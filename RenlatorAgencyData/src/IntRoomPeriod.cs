/*
 * A priced date range for a room; IsAccommodation is a byte, not a bool.
 */
using System;

namespace Renlator.Agency.Data
{
    public class IntRoomPeriod
    {
        public int RecId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public double Price { get; set; }
        public byte IsAccommodation { get; set; }
    }
}
