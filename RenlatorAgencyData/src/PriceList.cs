/*
 * Holds one priced hotel room offer for a board and period, together with contract, SPO, flight,
 * transfer, packet, customer and display data. Most members are plain properties, and the logic
 * sits in a few computed members. OrgPrice, ContractPrice and SpoPrice round their stored value on
 * each read according to RoundType. Price reads null as 0 and feeds TotalAccommodationPrice
 * together with both flight prices. UniqueId builds a string key from IDs and stay dates, and
 * RoomAccSource maps RoomAccType to a label. The constructor starts five lists empty, and other
 * references start null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PriceList
    {
        /// <summary>
        /// Backing fields for the price properties. The OrgPrice, ContractPrice and SpoPrice
        /// getters write their rounded result back here, so a read changes the stored value. Under
        /// Ceiling, Floor or Round, a stored null becomes 0 after the first read.
        /// </summary>
        private double? _price;
        private double? _orgPrice;
        private double? _contractPrice;
        private double? _spoPrice;

        public PriceList()
        {
            // These five lists start empty so callers can Add without null checks. CurrecnyPrices
            // is not created here and stays null until it is assigned.
            Detail = new List<PriceListDetail>();
            HotelFeature = new List<WebHotelFeature>();
            PriceCustomer = new List<CustomerPriceDetail>();
            HotelGroups = new List<HotelFormGroup>();
            FlightDetails = new List<FlightPriceList>();
        }

        /// <summary>
        /// Sums Price (never null) and both flight prices, for example 500 + 120 + 130 = 750.
        /// Transfer, insurance and markup prices are not included. The three amounts are added as
        /// they stand, without conversion by ArrivalFlightCurrencyId or DepartureFlightCurrencyId.
        /// </summary>
        public double TotalAccommodationPrice => Price.GetValueOrDefault() + ArrivalFlightPrice + DepartureFlightPrice;

        public List<HotelFormGroup> HotelGroups { get; set; }

        public List<FlightPriceList> FlightDetails { get; set; }

        public int? SupplierId { get; set; }

        public byte QuotaType { get; set; }

        public int RecId { get; set; }

        public int GroupRoomId { get; set; }
        
        /// <summary>
        /// otelin grup oda adı
        /// </summary>
        public string HotelGroupName { get; set; }

        public int? OperatorId { get; set; }

        public byte? MinStayDay { get; set; }

        public int QuotaContractId { get; set; }
        /// <summary>
        /// Bu alan fiyat yuvarlamada kullanılır
        /// </summary>

        public RoundTypeInfo PriceRoundType => (RoundTypeInfo)RoundType.GetValueOrDefault(0);

        public byte? ChildCalc { get; set; }

        public string WebAddress { get; set; }

        public int HotelId { get; set; }

        public string Remark { get; set; }

        public int CurrencyId { get; set; }

        public string CurrencyRemark { get; set; }

        public int BoardId { get; set; }

        public string BoardRemark { get; set; }

        public int SeasonId { get; set; }

        public int BoardCostId { get; set; }

        public string SeasonCode { get; set; }

        public string PacketRemark { get; set; }

        public string SeasonName { get; set; }

        public string StarCode { get; set; }

        public string StarName { get; set; }

        public string HotelRoomRemark { get; set; }

        public string HotelCode { get; set; }

        public string HotelName { get; set; }

        public string RoomTypceCode { get; set; }
        public string RoomTypeRemark { get; set; }

        public string MainRagionRemark { get; set; }

        public string SubRegionRemark { get; set; }

        public string RegionName { get; set; }
        public int AccommodationTypeId { get; set; }

        public int MainRegionId { get; set; }

        public int SubRegionId { get; set; }

        public int? RoomTypeId { get; set; }

        public int? HotelRoomTypeId { get; set; }

        /// <summary>
        /// PriceRoundType is cast from this byte, and a null is cast from 0. Whatever mode that
        /// maps to is applied by the three rounding getters. A value that matches none of Ceiling,
        /// Floor, Round or NotRound skips the switch and leaves prices as stored.
        /// </summary>
        public byte? RoundType { get; set; }

        public byte? CRoundType { get; set; }

        public double? BasicRoomPrice { get; set; }

        public double? ATMultiplier { get; set; }

        /// <summary>
        /// Adds the six child percentages, reading each null as 0. For example, 50, 25 and four
        /// nulls give 75. The sum is not capped, so it can exceed 100.
        /// </summary>
        public double ChildPercent
        {
            get
            {
                double result = 0;
                result = Child1Percent.GetValueOrDefault() + Child2Percent.GetValueOrDefault() + Child3Percent.GetValueOrDefault()
                    + Child4Percent.GetValueOrDefault() + Child5Percent.GetValueOrDefault() + Child6Percent.GetValueOrDefault();
                return result;
            }
        }

        public double? ATValue { get; set; }

        public string StopSaleRemark { get; set; }

        public string ReleaseRemark { get; set; }

        public string QuotaRemark { get; set; }

        public int RegionId { get; set; }

        public int RowNumber { get; set; }

        public int? ATRecId { get; set; }
        
        public string ATChildInfo { get; set; }

        public byte? ATAdult { get; set; }

        public byte? ATChild { get; set; }

        public double? CRPMultiplier { get; set; }

        public double? CRPChildPrice { get; set; }

        public int TargetCurrency { get; set; }

        public double? CRPRoomPrice { get; set; }

        public double CurrencyPrice { get; set; }

        /// <summary>
        /// Never returns null: an unset or null backing value reads as 0, so Price.HasValue is
        /// always true. The setter still stores null, so the stored state can differ from what is
        /// read.
        /// </summary>
        public double? Price
        {
            get
            {
                double x = _price.GetValueOrDefault(0);
                return x;
            }
            set { _price = value; }
        }

        public double? OrgPrice
        {
            get
            {
                // Rounds to a whole number on each read. Ceiling turns 12.1 into 13, Floor turns
                // 12.9 into 12, and Round turns 12.5 into 13 and -12.5 into -13 (away from zero).
                // NotRound returns the stored value unchanged, including null.
                switch (PriceRoundType)
                {
                    case RoundTypeInfo.Ceiling:
                        // The double passes through decimal before Ceiling or Floor. That
                        // conversion keeps at most 15 significant digits, so 2.0000000000000004
                        // becomes 2 and ceils to 2, not 3. It throws OverflowException for NaN,
                        // infinity or values beyond the decimal range. The Round path skips the
                        // conversion.
                        _orgPrice = (Math.Ceiling(Convert.ToDouble(Convert.ToDecimal(_orgPrice.GetValueOrDefault()))));
                        break;
                    case RoundTypeInfo.Floor:
                        _orgPrice = Math.Floor(Convert.ToDouble(Convert.ToDecimal(_orgPrice.GetValueOrDefault())));
                        break;
                    case RoundTypeInfo.Round:
                        _orgPrice = Math.Round(_orgPrice.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                        break;
                    case RoundTypeInfo.NotRound:
                        break;
                }
                
                return _orgPrice;
            }
            set => _orgPrice = value;
        }

        public double? ExtraPrice { get; set; }

        public double? BoardCostPrice { get; set; }

        /// <summary> Fiyat  </summary>
        public DateTime PriceDate { get; set; }

        /// <summary> Konaklama Tipi </summary>
        public byte? AccommodationType { get; set; }

        public byte? AccommodationTypeUgulandi { get; set; }

        public List<PriceListDetail> Detail { get; set; }

        /// <summary>
        /// Same read-time rounding and write-back as OrgPrice, applied to the contract price.
        /// </summary>
        public double? ContractPrice
        {
            get
            {
                switch (PriceRoundType)
                {
                    case RoundTypeInfo.Ceiling:
                        _contractPrice = (Math.Ceiling(Convert.ToDouble(Convert.ToDecimal(_contractPrice.GetValueOrDefault()))));
                        break;
                    case RoundTypeInfo.Floor:
                        _contractPrice = Math.Floor(Convert.ToDouble(Convert.ToDecimal(_contractPrice.GetValueOrDefault())));
                        break;
                    case RoundTypeInfo.Round:
                        _contractPrice = Math.Round(_contractPrice.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                        break;
                    case RoundTypeInfo.NotRound:
                        break;
                }

                return _contractPrice;
            }
            set => _contractPrice = value;
        }

        /// <summary>
        /// Unlike the other lists, this one is not initialised by the constructor and is null until
        /// it is set.
        /// </summary>
        public List<CurrencyPrices> CurrecnyPrices { get; set; }

        /// <summary>
        /// Same read-time rounding and write-back as OrgPrice, applied to SpoPrice.
        /// </summary>
        public double? SpoPrice
        {
            get
            {
                switch (PriceRoundType)
                {
                    case RoundTypeInfo.Ceiling:
                        _spoPrice = (Math.Ceiling(Convert.ToDouble(Convert.ToDecimal(_spoPrice.GetValueOrDefault()))));
                        break;
                    case RoundTypeInfo.Floor:
                        _spoPrice = Math.Floor(Convert.ToDouble(Convert.ToDecimal(_spoPrice.GetValueOrDefault())));
                        break;
                    case RoundTypeInfo.Round:
                        _spoPrice = Math.Round(_spoPrice.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                        break;
                    case RoundTypeInfo.NotRound:
                        break;
                }

                return _spoPrice;
            }
            set => _spoPrice = value;
        }

        public int? SpoId { get; set; }

        public string SpoPacketName { get; set; }

        public int PacketType { get; set; }

        public int PacketStyle { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public List<WebHotelFeature> HotelFeature { get; set; }

        public int MainBoardId { get; set; }

        public bool AvailableHotel { get; set; }

        public byte RoomAccType { get; set; }

        public double? TransferPrice { get; set; }

        public double? TransferCurrencyPrice { get; set; }

        public byte? CurrencyRateType { get; set; }

        public string TransferCurrency { get; set; }

        public int TransferCurrencyId { get; set; }

        /// <summary>
        /// Stored as given, not derived from TotalAccommodationPrice or any other member here.
        /// </summary>
        public double TotalPrice { get; set; }

        /// <summary>
        /// Non-nullable, so an unset flight price reads as 0 and adds nothing to
        /// TotalAccommodationPrice.
        /// </summary>
        public double DepartureFlightPrice { get; set; }

        public double ArrivalFlightPrice { get; set; }

        public double InsurancePrice { get; set; }

        public double? KickBackPrice { get; set; }

        public int? B2bOrder { get; set; }

        /// <summary>
        /// Joins the IDs and dates with an underscore between them, for example 12, 3, 45, 05.07
        /// and 12.07 give "12_3_45_0507_1207", so different ID sets give different keys. The
        /// stay dates win over BeginDate and EndDate, and if both of a pair are null, .Value throws
        /// InvalidOperationException. A null ContractRoomTypeId becomes 0.
        /// </summary>
        public string UniqueId
        {
            get
            {
                // The dates keep only day and month, so the same stay in different years produces
                // the same key.
                return string.Format("{0}_{1}_{2}_{3}_{4}", ContractRoomTypeId.GetValueOrDefault(), BoardId, GroupRoomId, (StayDateBegin ?? BeginDate).Value.ToString("ddMM"), (StayDateEnd ?? EndDate).Value.ToString("ddMM"));
            }
        }



        public RoomAccTypeInfo RoomAccSource
        {
            get
            {
                // Builds a new RoomAccTypeInfo on every read from RoomAccType values 0 to 4. Any
                // other byte gives RecId 0 with "Undefined", so RecId 0 alone does not tell
                // "Standart" apart from an unknown value.
                switch (RoomAccType)
                {
                    case 0:
                        return new RoomAccTypeInfo { RecId = 0, Remark = "Standart" };
                    case 1:
                        return new RoomAccTypeInfo { RecId = 1, Remark = "Family Rooms" };
                    case 2:
                        return new RoomAccTypeInfo { RecId = 2, Remark = "Apart" };
                    case 3:
                        return new RoomAccTypeInfo { RecId = 3, Remark = "Villa" };
                    case 4:
                        return new RoomAccTypeInfo { RecId = 4, Remark = "Other" };
                    default:
                        return new RoomAccTypeInfo { RecId = 0, Remark = "Undefined" };
                }
            }
        }

        public CountryInfo CountryDetail { get; set; }


        public string CountryName { get; set; }

        public int CountryId { get; set; }

        public int AirPortRegionId { get; set; }

        public double BasicPrice { get; set; }

        public double? Child1Percent { get; set; }

        public double? Child2Percent { get; set; }

        public double? Child3Percent { get; set; }

        public double? Child4Percent { get; set; }

        public double? Child5Percent { get; set; }

        public double? Child6Percent { get; set; }

        public int? ContractRoomTypeId { get; set; }

        public int? PacketBoardCostType { get; set; }

        public List<CustomerPriceDetail> PriceCustomer { get; set; }

        public int? PacketId { get; set; }

        public short? OrderNumber { get; set; }

        public double? PacketAmount { get; set; }

        public double? PacketPercent { get; set; }

        public short? PacketType2 { get; set; }

        public byte? GrossTotal { get; set; }

        public DateTime? StayDateBegin { get; set; }

        public DateTime? StayDateEnd { get; set; }

        public string SpoRemark { get; set; }

        public int? BuyContractId { get; set; }

        public int? RoomTypeInformationId { get; set; }

        public int? HotelInformationId { get; set; }

        public override string ToString()
        {
            // Arguments are placed by index: the Contract label shows Remark, RoomId shows
            // HotelRoomTypeId, Hotel shows HotelCode and Checkin shows AccommodationType. Null
            // values print as empty text.
            return string.Format("RecId:{0} ,Contract:{2}  ,Hotel:{4}  ,RoomId:{3} ,Price:{1}  ,Checkin:{5},GroupId:{6} ", RecId, Price, Remark, HotelRoomTypeId, HotelCode, AccommodationType, GroupId);
        }

        public double? HandingFeePrice { get; set; }

        public string BoardCode { get; set; }

        public int ArrivalFlightCurrencyId { get; set; }

        public int DepartureFlightCurrencyId { get; set; }

        public int GroupId { get; set; }

        public string RemainderQuota { get; set; }

        public bool UnavailableGuaranty { get; set; }

        public int HotelCategoryId { get; set; }

        public int SaleType { get; set; }

        public int TotalDays { get; set; }

        /// <summary>
        /// Stored as given, not computed here from MinStayDay or TotalDays.
        /// </summary>
        public bool IsMinStayAlert { get; set; }

        public string ArrivalFlightCode { get; set; }

        public string DepartureFlightCode { get; set; }

        public string ArrivalFlightClass { get; set; }

        public string DepartureFlightClass { get; set; }

        public int ArrivalId { get; set; }

        public int DepartureId { get; set; }

        public int ArrivalSeat { get; set; }

        public int DepartureSeat { get; set; }

        public double? HotelMarkupPrice { get; set; }

        public double TransferMarkupPrice { get; set; }

        /// <summary>
        /// Stored as given; nothing here adds up the hotel, flight, transfer or markup prices into
        /// it.
        /// </summary>
        public double TotalPackagePrice { get; set; }

        public double? CommisionPrice { get; set; }

        public string ArrivalFlightCompanyCode { get; set; }

        public string DepartureFlightCompanyCode { get; set; }

        public DateTime? ArrivalFlightTimeBegin { get; set; }

        public DateTime? ArrivalFlightTimeEnd { get; set; }

        public DateTime? DepartureFlightTimeEnd { get; set; }

        public DateTime? DepartureFlightTimeBegin { get; set; }

        public string ArrivalFrom { get; set; }

        public string ArrivalTo { get; set; }

        public string DepartureFrom { get; set; }

        public string DepartureTo { get; set; }

        public string Stops { get; set; }

        public int? OptionDay { get; set; }

        public double? ResDetailPrice { get; set; }

        public double? ResDetailDiff { get; set; }

        public double B2bTourPacketPrice { get; set; }

        public int B2bTourPacketId { get; set; }

        public string B2bTourPacketCurr { get; set; }

        public int B2bTourPacketCurrId { get; set; }

        public int ArrivalFlightDateId { get; set; }

        public int DepartureFlightDateId { get; set; }
        public Guid? _id { get; set; }
        public Guid? RequestId { get; set; }
    }

    /// <summary>
    /// Pairs an ID with a label. RoomAccSource creates a fresh instance of this on each read.
    /// </summary>
    public class RoomAccTypeInfo
    {
        public int RecId { get; set; }

        public string Remark { get; set; }
    }

    /// <summary>
    /// Pairs a country ID with its name. PriceList holds it as CountryDetail, next to CountryName
    /// and CountryId, which are set independently of it.
    /// </summary>
    public class CountryInfo
    {
        public int RecId { get; set; }
        public string CountryName { get; set; }
    }
}
