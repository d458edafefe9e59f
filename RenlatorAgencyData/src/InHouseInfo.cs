/*
 * Carries one in-house stay row: record and stay dates, hotel, operator, region and room fields,
 * guest and free-guest counts, buy and sale amounts in several categories with their currencies,
 * and grouping fields. Pax is the only member with logic, summing Adult, Child and Baby on each
 * read. Every other member is a plain settable property.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InHouseInfo
    {
        public string ReservationTypes { get; set; }
        /// <summary>
        /// RecordDate and StayDate are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime RecordDate { get; set; }
        public DateTime StayDate { get; set; }
        public string OperatorCode { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string OperatorGroup { get; set; }
        public string Market { get; set; }
        public string Region { get; set; }
        public string SubRegion { get; set; }
        public string MainRegion { get; set; }
        public string RoomCode { get; set; }
        public string RoomName { get; set; }
        public int? RoomNumber { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public int? FreeAdult { get; set; }
        public int? FreeChild { get; set; }
        public int? FreeBaby { get; set; }
        /// <summary>
        /// StayDay, RoomCount and NightCount are non-nullable and read 0 when unset, unlike the
        /// nullable RoomNight.
        /// </summary>
        public int StayDay { get; set; }
        public double? Amount { get; set; }
        public string Currency { get; set; }
        public string BuyCurrency { get; set; }
        public string SaleCurrency { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        /// <summary>
        /// A null count counts as 0, and the Free* counts are not included; e.g. Adult 2, Child
        /// null, Baby 1 gives 3. It has no setter and is recomputed on every access, so changing
        /// Adult later changes Pax. The int sum is unchecked by default, so extreme values wrap.
        /// </summary>
        public int Pax => Adult.GetValueOrDefault(0) + Child.GetValueOrDefault(0) + Baby.GetValueOrDefault(0);
        public double? BuyAmount { get; set; }
        public double? KbBuyAmount { get; set; }
        public double? KbSaleAmount { get; set; }
        public double? EbBuyAmount { get; set; }
        public double? EbSaleAmount { get; set; }
        public double? DayBuyAmount { get; set; }
        public double? DaySaleAmount { get; set; }
        public double? ExBuyAmount { get; set; }
        public double? ExSaleAmount { get; set; }
        public double? OpBuyAmount { get; set; }
        public double? OpSaleAmount { get; set; }
        public double? AccDiscountBuy { get; set; }
        public double? AccDiscountSale { get; set; }
        public string WebUser { get; set; }
        public string HotelCode2 { get; set; }
        public int RoomCount { get; set; }
        public string Nationality { get; set; }
        public string HotelCategory { get; set; }
        public int NightCount { get; set; }
        public string HotelFormGroup { get; set; }
        public string OperatorFormGroup { get; set; }
        public string Season { get; set; }
        public int? RoomNight { get; set; }
    }
}
