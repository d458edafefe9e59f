/*
 * Carries a record id, a buySale value, a ContractRoomType and a list of ContractRoomMarkup
 * entries for copying room prices.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CopyRoomPriceRequest
    {
        public int RecId { get; set; }
        public short buySale { get; set; }
        /// <summary>
        /// Starts as an empty list, whereas roomType stays null until it is assigned.
        /// </summary>
        public List<ContractRoomMarkup> contracts { get; set; } = new List<ContractRoomMarkup>();
        public ContractRoomType roomType { get; set; }
    }
}
