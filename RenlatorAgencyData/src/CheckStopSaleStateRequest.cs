/*
 * Holds the values for a stop sale state check: a stop type, hotel, record id, a begin and end
 * date, and board, operator and room id lists.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CheckStopSaleStateRequest
    {
        public byte StopType { get; set; }
        public DateTime beginDate { get; set; }
        /// <summary>
        /// The id lists start empty rather than null.
        /// </summary>
        public List<int> boardList { get; set; } = new List<int>();
        public DateTime endDate { get; set; }
        public int hotelId { get; set; }
        public List<int> operatorList { get; set; } = new List<int>();
        public int recId { get; set; }
        public List<int> roomList { get; set; } = new List<int>();
    }
}
