/*
 * Holds the values for a contract state check: a record id, hotel, contract date range, currency,
 * season and buysale value, plus board and operator id lists.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CheckContractStateRequest
    {
        /// <summary>
        /// Both id lists start empty rather than null, so a new request can be filled with Add at
        /// once.
        /// </summary>
        public List<int> boardList { get; set; } = new List<int>();
        public short buysale { get; set; }
        public DateTime contractDate { get; set; }
        public DateTime contractDateEnd { get; set; }
        public int currencyId { get; set; }
        public int hotelId { get; set; }
        public List<int> operatorList { get; set; } = new List<int>();
        public int recId { get; set; }
        public int seassonId { get; set; }
    }
}
