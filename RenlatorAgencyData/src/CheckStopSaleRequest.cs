/*
 * Carries the filters for a stop-sale check: one operator, lists of hotel, board and room-type
 * ids, a date range and several byte and bool flags. The constructor creates the three id lists
 * empty, so ids can be added at once.
 */
using System;

using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CheckStopSaleRequest
    {
        public int OperatorId { get; set; }
        public List<int> Hotels { get; set; }
        public List<int> Boards { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<int> RoomTypes { get; set; }
        /// <summary>
        /// Pax, Active and StopType are bytes, so each holds only 0 to 255.
        /// </summary>
        public byte Pax { get; set; }
        public byte Active { get; set; }
        public byte StopType { get; set; }
        public bool DontDeleteCheckinStop { get; set; }
        public bool UsedTransaction { get; set; }

        public CheckStopSaleRequest()
        {
            Hotels = new List<int>();
            RoomTypes = new List<int>();
            Boards = new List<int>();
        }
    }
}
