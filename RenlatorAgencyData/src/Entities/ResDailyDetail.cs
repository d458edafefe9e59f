/*
 * Holds one row for a single stay date, tied to a reservation detail by ResDetailId. Unlike most
 * entities here, its amount, rate, price and id fields are non-nullable, so they default to zero
 * when not set.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResDailyDetail table of the agency database (DbSet ResDailyDetails of RenlatorAgencyEntities).
    /// </summary>
    public class ResDailyDetail
    {
        public double Amount { get; set; }
        public double BasicRoomPrice { get; set; }
        public int BoardCostId { get; set; }
        public short BuySale { get; set; }
        public int ContractId { get; set; }
        public int CurrencyId { get; set; }
        public int? Extra { get; set; }
        /// <summary>
        /// LoacalAmount keeps this exact spelling and, unlike Amount, may be null.
        /// </summary>
        public double? LoacalAmount { get; set; }
        public int? PacketId { get; set; }
        public int PacketType { get; set; }
        public double Rate { get; set; }
        public int RecId { get; set; }
        public int ResDetailId { get; set; }
        public State State { get; set; }
        public DateTime StayDate { get; set; }
        public short? StayDay { get; set; }
    }
}
