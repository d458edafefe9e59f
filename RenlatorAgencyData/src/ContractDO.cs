/*
 * Holds data shapes for hotel contracts, packages, quotas, releases, per-night prices and
 * integration settings, and most of them are plain property bags. The IntContract, IntPackage,
 * IntContractQuota, IntContractRoom and IntContractRelease constructors create their child lists
 * empty, so callers can add items without null checks. BgHotelPrice is the type with logic. Its
 * Price and OrgPrice getters work out a nightly price on first read, from RoomPrice or from
 * Multiplier × BasicRoomPrice, and cache it in separate fields. OrgPrice also rounds the value by
 * RoundType, and ToString writes the row as semicolon-separated text.
 */
using System;
using System.Collections.Generic;


namespace Renlator.Agency.Data
{
    /// <summary>
    /// Pairs a contract RecId with a ChildCalcOrder byte and carries no logic.
    /// </summary>
    public class FindedContract
    {
        public int RecId { get; set; }
        public byte ChildCalcOrder { get; set; }
    }

    #region BgPackage
    /// <summary>
    /// Flat package row in which every field except RecId and PacketName is nullable, with one
    /// short per weekday from Monday to Sunday.
    /// </summary>
    public class BgPackage
    {
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
        public int RecId { get; set; }
        public string PacketName { get; set; }
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public double? Amount { get; set; }
        public double? PacketPercent { get; set; }
        public byte? PacketType { get; set; }
        public byte? GrossTotal { get; set; }
        public byte? Selected { get; set; }
        public short? CalcType { get; set; }
        public bool? ApplyDiscountDays { get; set; }
        public short? Monday { get; set; }
        public short? Tuesday { get; set; }
        public short? Wednesday { get; set; }
        public short? Thursday { get; set; }
        public short? Friday { get; set; }
        public short? Saturday { get; set; }
        public short? Sunday { get; set; }
        public short? RoomPax { get; set; }
        public double? RoomPaxPercent { get; set; }
        public byte? AdultAge { get; set; }
        public byte? AdultAgeEnd { get; set; }
        public short? AddDiscount { get; set; }
        public byte? Extra { get; set; }
        public short? OrderNumber { get; set; }
        
        //PacketValue
        public int? BoardId { get; set; }
        public int? RoomTypeId { get; set; }
    }
    #endregion

    #region HotelPriceDetail
    /// <summary>
    /// One price line for a StayDate, carrying its amounts, the PackageId and PackageType that
    /// apply, ContractId, and an Order value.
    /// </summary>
    public class HotelPriceDetail
    {
        public DateTime StayDate { get; set; }
        public DateTime? PayDate { get; set; }
        public DateTime? SalesDateEnd { get; set; }
        public short StayDay { get; set; }
        public double Amount { get; set; }
        public double BasicPrice { get; set; }
        public double BoardCostPrice { get; set; }
        public byte PacketBoardCostType { get; set; }

        public int PackageId { get; set; }
        public int PackageType { get; set; }
        public string Remark { get; set; }
        public int ContractId { get; set; }
        public short Order { get; set; }
    }

    /// <summary>
    /// Amount tied to a PackageId and PackageType, with no stay date.
    /// </summary>
    public class HotelPriceDiscountDetail
    {
        public int PackageId { get; set; }
        public double Amount { get; set; }
        public int PackageType { get; set; }
    }
    #endregion

    /// <summary>
    /// Nightly hotel price row. ICloneable is served by a shallow MemberwiseClone.
    /// </summary>
    public class BgHotelPrice : ICloneable
    {
        /// <summary>
        /// Declared dynamic, so it can hold a value of any runtime type, and member access on it is
        /// bound only at run time.
        /// </summary>
        public dynamic _id { get; set; }

        public int MainRegionId { get; set; }
        public int SubRegionId { get; set; }
        public string HotelName { get; set; }
        public string HotelCode { get; set; }
        public int RegionId { get; set; }
        public int SpoId { get; set; }
        public string StarCode { get; set; }

        public string MainRagionRemark { get; set; }
        public string SubRegionRemark { get; set; }

        public string RegionName { get; set; }

        public DateTime StayDate { get; set; }
        public byte? AccommodationType { get; set; }
        public int RecId { get; set; }

        public int HotelId { get; set; }
        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        public string CurrencyCode { get; set; }
        public string RoomName { get; set; }

        public int HotelRoomtypeId { get; set; }
        public int RoomTypeId { get; set; }

        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public byte? Adult { get; set; }
        public byte? Child { get; set; }
        public byte? Child1Begin { get; set; }
        public byte? Child1End { get; set; }
        public byte? Child2Begin { get; set; }
        public byte? Child2End { get; set; }
        public byte? Child3Begin { get; set; }
        public byte? Child3End { get; set; }
        public byte? MinStayDay { get; set; }
        public double? BasicRoomPrice { get; set; }
        public double? Multiplier { get; set; }
        public double? RoomPrice { get; set; }
        public int? AccommodationId { get; set; }
        public int? BoardId { get; set; }
        public byte? RoundType { get; set; }

        public double BoardCostPrice { get; set; }
        public byte PacketBoardCostType { get; set; }

        /// <summary>
        /// Cache for Price, where 0 means the value has not been computed yet.
        /// </summary>
        double price = 0;
        public double Price
        {
            get
            {
                // Because 0 is the sentinel, a computed result of 0 (no RoomPrice and no
                // Multiplier) is worked out again on every read, and setting Price to 0 brings
                // recomputation back. With RoomPrice null, Multiplier 1.5 and BasicRoomPrice 80,
                // the first read stores and returns 120.
                if (price == 0)
                {
                    // A positive RoomPrice wins. A null, zero or negative RoomPrice falls back to
                    // the product, where a null factor counts as 0.
                    if (RoomPrice.GetValueOrDefault() > 0)
                        price = RoomPrice.GetValueOrDefault();
                    else
                        price = Multiplier.GetValueOrDefault() * BasicRoomPrice.GetValueOrDefault();
                }
                return price;
            }
            set
            {
                // An assigned nonzero value overrides the computed one and is returned from then
                // on.
                price = value;
            }
        }

        #region <<<<< Ceiling >>>>>     
        /// <summary>
        /// A null RoundType becomes 0 before the cast to RoundTypeInfo.
        /// </summary>
        public RoundTypeInfo PriceRoundType
        {
            get
            {

                return (RoundTypeInfo)(RoundType.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Cache kept apart from price, so setting Price leaves OrgPrice unchanged and the reverse.
        /// </summary>
        double orgPice = 0;
        public double OrgPrice
        {
            get
            {
                if (orgPice == 0)
                {
                    if (RoomPrice.GetValueOrDefault() > 0)
                        orgPice = RoomPrice.GetValueOrDefault();
                    else
                        orgPice = Multiplier.GetValueOrDefault() * BasicRoomPrice.GetValueOrDefault();

                    // Any PriceRoundType other than the three cases leaves the product unrounded.
                    switch (PriceRoundType)
                    {
                        case RoundTypeInfo.Ceiling:
                            // Convert.ToDecimal keeps at most 15 significant digits, so 1.1 × 100
                            // = 110.00000000000001 becomes 110 and ceils to 110 rather than 111.
                            orgPice = Math.Ceiling(Convert.ToDouble(Convert.ToDecimal(orgPice)));
                            break;
                        case RoundTypeInfo.Floor:
                            // Through decimal too, so 1.15 × 100 = 114.99999999999999 floors to 115.
                            orgPice = Math.Floor(Convert.ToDouble(Convert.ToDecimal(orgPice)));
                            break;
                        case RoundTypeInfo.Round:
                            // Works on the double directly and rounds a midpoint away from zero,
                            // so 102.5 gives 103 and not the banker's 102.
                            orgPice = Math.Round(orgPice, 0, MidpointRounding.AwayFromZero);
                            break;
                    }

                }

                return orgPice;
            }
            set
            {
                // Stores an override. As with Price, assigning 0 makes the next read compute and
                // round again.
                orgPice = value;
            }
        }
        #endregion
        public int StayDay { get; set; }
        public DateTime? PayDate { get; set; }

        /// <summary>
        /// The copy also takes the private price and orgPice caches, so a clone keeps any value
        /// already computed even if its RoomPrice or Multiplier is changed later. Reference-typed
        /// members such as _id are shared with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Writes 18 fields in the order of the comment below, with a constant 0 in slot 9 where
        /// that comment lists LuggageChild. Adult and PayDate are passed without GetValueOrDefault,
        /// so a null shows as an empty field. StayDate and Price are formatted with the current
        /// culture, and reading Price here fills its cache if it is still 0.
        /// </summary>
        public override string ToString()
        {
            //HotelId; CurrencyCode; RoomName; RoomTypeId; BoardCode; StayDate; StayDay; Adult ;Child;LuggageChild;Child1Begin;Child1End;Child2Begin;Child2End;Child3Begin;Child3End;Price; PayDate
            string formatStr = "";
            // Builds "{0};{1};…{17};", and TrimEnd removes the trailing separator so the output
            // has 17 semicolons between 18 values.
            for (int i = 0; i < 18; i++)
                formatStr += "{" + i + "};";

                return string.Format(formatStr.TrimEnd(';'),
              new object[] { HotelId, CurrencyCode, RoomName, RoomTypeId, BoardCode, StayDate, StayDay, Adult, Child.GetValueOrDefault(), 0, Child1Begin.GetValueOrDefault(), Child1End.GetValueOrDefault(), Child2Begin.GetValueOrDefault(), Child2End.GetValueOrDefault(), Child3Begin.GetValueOrDefault(), Child3End.GetValueOrDefault(), this.Price, PayDate});
        }
    }

    #region IntContract
    /// <summary>
    /// Contract aggregate. Its six lists start empty, while Hotel, Currency and Season stay null
    /// until assigned.
    /// </summary>
    public class IntContract
    {
        public IntContract()
        {
            Rooms = new List<IntContractRoom>();
            Boards = new List<IntBoard>();
            Releases = new List<IntContractRelease>();
            Quotas = new List<IntContractQuota>();
            Packages = new List<IntPackage>();
            MinStays = new List<IntContractMinStay>();
        }

        public int RecId { get; set; }
        public string Remark { get; set; }
        public IntHotel Hotel { get; set; }
        public DateTime? ValidDateBegin { get; set; }
        public DateTime? ValidDateEnd { get; set; }
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
        public byte? MinStayDay { get; set; }
        public byte? CurrencyRateType { get; set; }
        public byte? ExchangeRateType { get; set; }
        public byte? RoundType { get; set; }
        public int? PaymentDay { get; set; }
        public int? OptionDay { get; set; }
        public byte? QuotaType { get; set; }
        public byte? AccType { get; set; }
        public byte? ChildCalc { get; set; }

        public IntCurrency Currency { get; set; }
        public IntSeason Season { get; set; }
        public List<IntBoard> Boards { get; set; }
        public List<IntContractRoom> Rooms { get; set; }
        public List<IntContractRelease> Releases { get; set; }
        public List<IntContractMinStay> MinStays { get; set; }
        public List<IntContractQuota> Quotas { get; set; }
        public List<IntPackage> Packages { get; set; }
    }

    /// <summary>
    /// Package definition with six child lists created empty. rollingDay is a public field, not a
    /// property.
    /// </summary>
    public class IntPackage
    {
        public short? rollingDay;

        public IntPackage()
        {
            Rooms = new List<IntContractRoom>();
            Boards = new List<IntBoard>();
            PacketDays = new List<IntPacketDays>();
            PacketFreeDays = new List<IntPacketFreeDays>();
            PacketChilds = new List<IntPacketChilds>();
            PacketAdultPrice = new List<IntPacketAccAdultPrices>();
        }

        public List<IntBoard> Boards { get; set; }
        public DateTime? CheckinDateBegin { get; set; }
        public DateTime? CheckinDateEnd { get; set; }
        public int? ContractID { get; set; }
        public short? Friday { get; set; }
        public byte? GrossTotal { get; set; }
        public IntHotel Hotel { get; set; }
        public int? HotelId { get; set; }
        public short? Monday { get; set; }
        public string PacketName { get; set; }
        public double? PacketPercent { get; set; }
        public byte? PacketStyle { get; set; }
        public short? PacketType { get; set; }
        public double? PayAmount { get; set; }
        public DateTime? PayDate { get; set; }
        public double? PayPercent { get; set; }
        public byte? QuotaType { get; set; }
        public string Remark { get; set; }
        public short? RoomPax { get; set; }
        public double? RoomPaxPercent { get; set; }
        public double? RoomPaxPrice { get; set; }
        public List<IntContractRoom> Rooms { get; set; }
        public byte? RoundType { get; set; }
        public DateTime? SalesDateBegin { get; set; }
        public DateTime? SalesDateEnd { get; set; }
        public short? Saturday { get; set; }
        public int SourceId { get; set; }
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
        public short? StayDaysBegin { get; set; }
        public short? StayDaysEnd { get; set; }
        public short? Sunday { get; set; }
        public short? Thursday { get; set; }
        public short? Tuesday { get; set; }
        public short? Wednesday { get; set; }
        public int RecId { get; set; }
        public byte? WithChild { get; set; }
        public byte? WithContract { get; set; }
        public byte? Selected { get; set; }
        public byte? AdultAgeEnd { get; set; }
        public DateTime? MaxCheckOutDate { get; set; }
        public int Authority { get; set; }
        /// <summary>
        /// Not created in the constructor, so it is null until assigned, and adding to it needs a
        /// check first.
        /// </summary>
        public List<int> Combinations { get; set; }
        public List<IntPacketDays> PacketDays { get; set; }
        public List<IntPacketFreeDays> PacketFreeDays { get; set; }
        public List<IntPacketChilds> PacketChilds { get; set; }
        public List<IntPacketAccAdultPrices> PacketAdultPrice { get; set; }
        public short? AddDiscount { get; set; }
        public byte? CalcStyle { get; set; }
        public short? CalcType { get; set; }
        public byte? AdultAge { get; set; }
        public short? DayType { get; set; }
        public byte? Extra { get; set; }
        public double? Amount { get; set; }
        public int? BoardId { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to false on a new instance.
        /// </summary>
        public bool IsExists { get; set; }
    }
    #endregion

    #region IIntegrationConfig
    /// <summary>
    /// Settings holder for one integration, implementing IIntegrationConfig. Credentials, the base
    /// URL and a free-form Config string are kept as plain strings.
    /// </summary>
    public class IntegrationConfig : IIntegrationConfig
    {
        public string AppName { get; set; }
        public string BaseUrl { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Config { get; set; }
        public int OperatorId { get; set; }
        public int ConfiqId { get; set; }
        public string Email { get; set; }
        public string Description { get; set; }

        public string FilePath { get; set; }
        public string FileUrl { get; set; }
    }
    #endregion

    #region IntContractQuota
    /// <summary>
    /// Quota period. Rooms starts as an empty list, so a quota with no rooms added has a count of
    /// 0, not null.
    /// </summary>
    public class IntContractQuota
    {
        public IntContractQuota()
        {
            Rooms = new List<IntQuotaRoom>();
        }

        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Guaranty { get; set; }
        public int? Quota { get; set; }
        public byte? QuotaType { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public List<IntQuotaRoom> Rooms { get; set; }
    }   

    /// <summary>
    /// Links a quota to a room type and a source id, both nullable.
    /// </summary>
    public class IntQuotaRoom
    {
        public int? RoomTypeId { get; set; }
        public int? SourceId { get; set; }
    }
    #endregion

    #region IntContractRoom
    /// <summary>
    /// HotelRoom is null until set, while Periods and Accommodations start empty.
    /// </summary>
    public class IntContractRoom
    {
        public IntContractRoom()
        {

            Periods = new List<IntRoomPeriod>();
            Accommodations = new List<IntAccommodation>();
        }
        public IntHotelRoom HotelRoom { get; set; }
        public List<IntRoomPeriod> Periods { get; set; }
        public List<IntAccommodation> Accommodations { get; set; }
    }
    #endregion

    #region IntContractRelease
    /// <summary>
    /// Release period with a DayNumber. Rooms starts empty.
    /// </summary>
    public class IntContractRelease
    {
        public IntContractRelease()
        {
            Rooms = new List<IntReleaseRoom>();
        }

        public DateTime? BeginDate { get; set; }
        public byte? DayNumber { get; set; }
        public DateTime? EndDate { get; set; }
        public int RecId { get; set; }
        public string RoomRemark { get; set; }
        public List<IntReleaseRoom> Rooms { get; set; }     
    }

    /// <summary>
    /// Row joining a release, by ReleaseId, to a room, by RoomId.
    /// </summary>
    public class IntReleaseRoom
    {
        public int RecId { get; set; }
        public int? ReleaseId { get; set; }
        public int? RoomId { get; set; }
    }
    #endregion    
}
