/*
 * Defines two request shapes for main packet data: MainPacketContractRequest adds board filters
 * and a date range to the hotel, operator, currency, season and buy/sale selection that
 * MainPacketRequest also carries.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class MainPacketContractRequest
    {
        public int BuySale { get; set; }
        public List<int> Hotels { get; set; }
        public List<int> Boards { get; set; }
        public List<int> Operators { get; set; }
        public int CurrencyId { get; set; }
        public int SeasonId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Hotels, Boards and Operators start as empty lists; BeginDate and EndDate stay at
        /// DateTime.MinValue until set.
        /// </summary>
        public MainPacketContractRequest()
        {
            Hotels = new List<int>();
            Boards = new List<int>();
            Operators = new List<int>();
        }
    }

    public class MainPacketRequest
    {
        public List<int> Hotels { get; set; }
        public List<int> Operators { get; set; }
        public int CurrencyId { get; set; }
        public int SeasonId { get; set; }
        public int BuySale { get; set; }

        public MainPacketRequest()
        {
            Hotels = new List<int>();
            Operators = new List<int>();
        }
    }
}
