/*
 * Holds one price row of a hotel contract or special offer: stay and sale date ranges, room,
 * board, pax and child age bands, price factors and the package it belongs to. Three computed
 * properties sit on top of the stored values. PaxInfo joins pax and child bands into one string,
 * PacketTypeName turns PackageType, PackageStyle and SpoId into a label, and RoomPrice derives and
 * caches a price from multiplier, basic price and rounding rule. Clone gives a shallow copy, so
 * catalog, ExtraPacketPrice and PacketFreeDays lists are shared between copies.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SpoExcelObject : ICloneable
    {
        public byte? MinStayDay { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Remark2 { get; set; }
        public string MinMax { get; set; }
        public string SeasonCode { get; set; }
        public DateTime? UpdateDate { get; set; }
        public byte? RoundType { get; set; }
        public string Remark { get; set; }
        public int RecId { get; set; }
        public string StayType { get; set; }
        public int? PeriodId { get; set; }
        public DateTime? SalesDateBegin { get; set; }
        public DateTime? SalesDateEnd { get; set; }
        public DateTime? RecordDate { get; set; }
        public string Combination { get; set; }
        public int? AccId { get; set; }
        public int? HotelId { get; set; }
        public string HotelName { get; set; }
        public string Board { get; set; }
        public int? BoardId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public string RoomType { get; set; }
        public byte? Adult { get; set; }
        public byte? Child { get; set; }
        public DateTime? MaxCheckOutDate { get; set; }
        public string RegionName { get; set; }
        public short? StayDaysEnd { get; set; }
        public short? StayDaysBegin { get; set; }
        /// <summary>
        /// Concatenates Adult, Child and the first five child age bands with no separators;
        /// Child6Begin and Child6End are not part of it. Adult and Child fall back to 0, while null
        /// bands format as empty text. Example: Adult 2, Child 1, Child1Begin 2, Child1End 11 and
        /// the rest null gives "21211".
        /// </summary>
        public string PaxInfo { get => string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}", Adult.GetValueOrDefault(), Child.GetValueOrDefault(), Child1Begin, Child1End, Child2Begin, Child2End, Child3Begin, Child3End, Child4Begin, Child4End, Child5Begin, Child5End); }
        public short PackageType { get; set; }
        public byte? PackageStyle { get; set; }

        /// <summary>
        /// Runs every check in turn with no else, and no two conditions match the same input, so at
        /// most one label applies. PackageType 4 with a null or unlisted PackageStyle, PackageType
        /// 0 with a negative SpoId, or any unlisted PackageType returns the empty string. Example:
        /// PackageType 0 with SpoId 7 gives "Spo", and PackageType 4 with PackageStyle 2 gives
        /// "Long Stay".
        /// </summary>
        public string PacketTypeName { get { var reval = string.Empty;
                if (PackageType == 0 && SpoId == 0) reval = "Contract";
                if (PackageType == 0 && SpoId > 0) reval = "Spo";
                if (PackageType == 1) reval = "Early Booking";
                if (PackageType == 2) reval = "Kick Back";
                if (PackageType == 3) reval = "Day Promotion";
                if (PackageType == 4 && PackageStyle == 1) reval = "NA";
                if (PackageType == 4 && PackageStyle == 2) reval = "Long Stay";
                if (PackageType == 4 && PackageStyle == 3) reval = "Honeymoon";
                if (PackageType == 4 && PackageStyle == 4) reval = "Sn";
                if (PackageType == 4 && PackageStyle == 5) reval = "Children's action";
                if (PackageType == 4 && PackageStyle == 6) reval = "Other Promotion";
                if (PackageType == 4 && PackageStyle == 7) reval = "Turbo Eb";
                if (PackageType == 4 && PackageStyle == 8) reval = "Extra";
                if (PackageType == 4 && PackageStyle == 9) reval = "Day Promotion";
                if (PackageType == 4 && PackageStyle == 10) reval = "Bonus";
                if (PackageType == 6) reval = "Board Cost";
                return reval;
            } }
        public byte? Child1Begin { get; set; }
        public byte? Child1End { get; set; }
        public byte? Child2Begin { get; set; }
        public byte? Child2End { get; set; }
        public byte? Child3Begin { get; set; }
        public byte? Child3End { get; set; }
        public byte? Child4Begin { get; set; }
        public byte? Child4End { get; set; }
        public byte? Child5Begin { get; set; }
        public byte? Child5End { get; set; }
        public byte? Child6Begin { get; set; }
        public byte? Child6End { get; set; }
        public double? Multiplier { get; set; }
        public double? Value { get; set; }
        public double? BasicRoomPrice { get; set; }
        //Oda fiyatı
        public double? MultiplierRP { get; set; }
        public double? RoomPriceRP { get; set; }
        public double? ValueRP { get; set; }
        public byte? StdFam { get; set; }
        public int? CurrencyId { get; set; }
        public int? Quota { get; set; }
        public int? Release { get; set; }
        public double? Avg { get; set; }
        public string MarketRemark { get; set; }

        /// <summary>
        /// catalog, like ExtraPacketPrice and PacketFreeDays, is not initialised here and stays
        /// null until assigned.
        /// </summary>
        public List<ContractRepCatalog> catalog { get; set; }
        public int? RoomId { get; set; }
        /// <summary>
        /// Cache behind RoomPrice, where 0 means "not yet derived". A derived price of 0 is
        /// therefore worked out again on every read.
        /// </summary>
        double roomPrice = 0;
        public double RoomPrice
        {
            get
            {
                // The price is derived only while the cache is 0, as Multiplier times
                // BasicRoomPrice plus Value, with each null read as 0. Example: Multiplier 1.1,
                // BasicRoomPrice 100 and Value 5 give 115.00000000000001 in double arithmetic.
                if (roomPrice == 0)
                { 
                    roomPrice = ((this.Multiplier ?? 0) * (this.BasicRoomPrice ?? 0)) + (this.Value ?? 0);
                    // Rounding applies only to a positive price. RoundType 0, null or any other
                    // value leaves it as is, and RoundType 3 rounds halves away from zero, so
                    // 114.5 becomes 115.
                    if (roomPrice > 0 && RoundType == 0) roomPrice = Convert.ToDouble(roomPrice);
                    // Formatting to at most four decimals before Ceiling or Floor strips
                    // floating-point noise. In the example above, 115.00000000000001 becomes "115"
                    // and ceils to 115 rather than 116.
                    if (roomPrice > 0 && RoundType == 1) roomPrice = Math.Ceiling(double.Parse((roomPrice.ToString("#.####"))));
                    if (roomPrice > 0 && RoundType == 2) roomPrice = Math.Floor(double.Parse((roomPrice.ToString("#.####"))));
                    if (roomPrice > 0 && RoundType == 3) roomPrice = Math.Round(roomPrice, 0, MidpointRounding.AwayFromZero);

                    // A positive RoomPriceRP replaces the whole derived result, rounding included,
                    // with RoomPriceRP plus ValueRP. MultiplierRP is not used in this calculation.
                    if ((RoomPriceRP ?? 0) > 0) roomPrice = (RoomPriceRP ?? 0) + (ValueRP ?? 0);
                }
                return roomPrice;
            }
            // A set value goes straight into the cache and is returned as is. Setting 0 makes the
            // next read derive the price again.
            set { roomPrice = value; }
        }



        public DateTime StayDate { get; set; }
        public DateTime SalesDate { get; set; }
        public int SaleGroupId { get; set; }
        public int MainGroupId { get; set; }
        public string HotelCode { get; set; }
        public int SpoId { get; set; }
        public string PacketName { get; set; }
        public double? PacketAmount { get; set; }
        public double? PacketPercent { get; set; }
        public byte? AdultAge { get; set; }
        public byte? AdultAgeEnd { get; set; }

        public List<ExtraPacketPriceDto> ExtraPacketPrice { get; set; }
        public List<PacketFreeDaysDto> PacketFreeDays { get; set; }
        /// <summary>
        /// MemberwiseClone also copies the roomPrice cache, so a clone keeps any already derived
        /// price until 0 is assigned to it.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string CombinationIds { get; set; }
        public byte? Selected { get; set; }

    }
    /// <summary>
    /// Extra price for one packet: an adult price, one child age band with its price, and separate
    /// Child1 to Child6 amounts. All are non-nullable and read 0 when unset.
    /// </summary>
    public class ExtraPacketPriceDto
    {
        public int PacketId { get; set; }
        public double AdultPrice { get; set; }
        public short ChildAgeBegin { get; set; }
        public short ChildAgeEnd { get; set; }
        public double ChildPrice { get; set; }
        public double Child1 { get; set; }
        public double Child2 { get; set; }
        public double Child3 { get; set; }
        public double Child4 { get; set; }
        public double Child5 { get; set; }
        public double Child6 { get; set; }
    }
    /// <summary>
    /// Free-day rule as BeginDay, EndDay and FreeDay counts, each a short that reads 0 when unset.
    /// </summary>
    public class PacketFreeDaysDto
    {
        public short BeginDay { get; set; }
        public short EndDay { get; set; }
        public short FreeDay { get; set; }
    }
}
