/*
 * Holds the filters for a reservation state query: record, hotel and buy/sale ids, operator, room
 * and board id lists, and a date range.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationStateRequest
    {
        public int RecId { get; set; }
        public int HotelId { get; set; }
        public int BuySale { get; set; }
        public List<int> Operators { get; set; }
        public List<int> Rooms { get; set; }
        public List<int> Boards { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Allocates the three lists so they start empty rather than null; the ids and dates keep
        /// their defaults.
        /// </summary>
        public ReservationStateRequest()
        {
            Operators = new List<int>();
            Rooms = new List<int>();
            Boards = new List<int>();
        }
    }
}
