/*
 * Input shape for a ticket: guide, tour-date and hotel ids, pickup time, room, remark and customer
 * ids.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class MTicket
    {
        public int GuideId { get; set; }
        public int TourDateId { get; set; }
        public int HotelId { get; set; }
        public string HotelTime { get; set; }
        public string Room { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// CustomerList has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<int> CustomerList { get; set; }
        public int? OperatorId { get; set; }
    }
}
