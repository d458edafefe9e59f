/*
 * Holds the criteria for a contract analysis request: hotel, buy and sale contract ids, room type,
 * board, an operator list, confirm status, a sale date and a date range. It also has an adult
 * count and two buy/sale selectors.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ContractAnalyseDataFilter
    {
        public int HotelId { get; set; }
        public int BuyContractId { get; set; }
        public int SaleContractId { get; set; }
        public int RoomTypeId { get; set; }
        public int BoardId { get; set; }
        /// <summary>
        /// OperatorList has no initializer, so it is null unless the caller sets it.
        /// </summary>
        public List<int> OperatorList { get; set; }
        public string ConfirmStatus { get; set; }
        public DateTime SaleDate { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Adult { get; set; }
        public int BuySale { get; set; }
        public int SelectedBuySale { get; set; }
    }
}
