/*
 * Groups pricing data for one hotel, board and room type: several nullable price figures, price
 * list detail rows, hotel features, room accommodation and country data, and contract and currency
 * ids. No constructor creates the lists, so Detail and HotelFeature are null until assigned.
 */
using System.Collections.Generic;
using Renlator.Agency.Data;


namespace Renlator.Agency.Data

{
    public class PriceGroup
    {
        public int? HotelRoomTypeId { get; set; }
        public int RecId { get; set; }
        public List<PriceListDetail> Detail { get; set; }
        public double? Price { get; set; }
        public double? OrgPrice { get; set; }
        public double? GroupPrice { get; set; }
        public double? BoardCostPrice { get; set; }
        public double? ContractPrice { get; set; }
        public int HotelId { get; set; }
        public int BoardId { get; set; }
        public List<WebHotelFeature> HotelFeature { get; set; }
        public RoomAccTypeInfo RoomAccSource { get; set; }
        /// <summary>
        /// RoomAccType is a plain byte stored next to the RoomAccSource object, and nothing here
        /// keeps the two in step.
        /// </summary>
        public byte RoomAccType { get; set; }
        public CountryInfo CountryDetail { get; set; }
        public string CountryName { get; set; }
        public int CountryId { get; set; }
        /// <summary>
        /// BuyContractId is nullable but QuotaContractId is not, so an unset quota contract reads
        /// as 0.
        /// </summary>
        public int? BuyContractId { get; set; }
        public int QuotaContractId { get; set; }
        public int CurrencyId { get; set; }
    }
}
