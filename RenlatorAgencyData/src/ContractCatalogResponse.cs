/*
 * Describes one contract catalog row with dates, amounts, currency, remarks and several byte
 * codes. Almost every member is nullable, so a column with no value comes through as null instead
 * of 0.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ContractCatalogResponse
    {
        public DateTime? BeginDate { get; set; }
        public DateTime? PricePeriod { get; set; }
        public string Combine { get; set; }
        public double? CPercent { get; set; }
        public int? HotelId { get; set; }
        public int? SeasonId { get; set; }
        public int? CurrencyId { get; set; }
        public double? Amount { get; set; }

        /// <summary>
        /// RecId is the only value-type member that is not nullable, so it always reads as a
        /// number, 0 when never set.
        /// </summary>
        public int RecId { get; set; }
        public byte? Ctype { get; set; }

        public DateTime? EndDate { get; set; }
        public byte? Nighting { get; set; }
        public byte? PacketType { get; set; }
        public string Remark { get; set; }
        public byte? Reward { get; set; }
        public int? RoomNumber { get; set; }

        public string ContractRemark { get; set; }
        public byte? VatType { get; set; }
        public string GroupRemark { get; set; }
        public string MarketRemark { get; set; }
        public string OperatorRemark { get; set; }
        /// <summary>
        /// BuySale is a nullable short here, while ContractCatalogRequest uses a byte; a byte value
        /// converts to short without a cast.
        /// </summary>
        public short? BuySale { get; set; }
        public int? ContractId { get; set; }
        public byte? IsUsed { get; set; }

        public double? ReservationAmount { get; set; }
        public double? BuyAmount { get; set; }
        public double? SaleAmount { get; set; }
        public double? AccommodationDiscount { get; set; }

        public double? CatalogAmount { get; set; }
        public double? CollectAmount { get; set; }
        public double? BuyKbPrice { get; set; }

        public ContractCatalogResponse() { }
    }
    
}
