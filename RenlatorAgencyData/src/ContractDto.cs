/*
 * Carries one contract row for a list view as plain settable properties with no behaviour. Most
 * fields are nullable, so a consumer must handle a missing hotel, season, date or buy/sale flag.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Sözleşme listesi gösterilirken kullnaılacak object
    /// </summary>
    public class ContractDto
    {
        public short? BuySale { get; set; }

        public int? HotelId { get; set; }
        public string HotelName { get; set; }

        /// <summary>
        /// RecId is the only field of a non-nullable value type, so a row whose id was never set
        /// reads as 0, not null.
        /// </summary>
        public int RecId { get; set; }

        public string Remark { get; set; }

        public int? SeasonId { get; set; }

        public DateTime? StayDateBegin { get; set; }

        public DateTime? StayDateEnd { get; set; }

        public string MarketRemark { get; set; }
        public string OperatorRemark { get; set; }

        public DateTime? ContractDate { get; set; }

        public DateTime? ContractDateEnd { get; set; }

        public string BoardRemark { get; set; }

        public string GroupRemark { get; set; }

        public string CurrencyCode { get; set; }

        public string SeasonCode { get; set; }
    }
}
