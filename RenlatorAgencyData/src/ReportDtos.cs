/*
 * Holds the filter and row types for many reports, among them commissions, child ages, reservation
 * and hotel revenue, B2B releases, transfer prices, action logs, season comparisons and duplicate
 * vouchers. Every data member is a public auto-property with no validation, so values are stored
 * as given and unset ones keep the language defaults: 0 for numbers, false for bools,
 * DateTime.MinValue for dates, and null for strings and nullable types. The only constructors are
 * in DriverDailyTransfer and SeasonCompareDTO, and both create their lists up front so a new
 * instance can take items at once. SeasonCompareDTO nests ComparePeriodDTO and ComparePacketDTO
 * lists in matching 1 and 2 sets beside Season1 and Season2.
 */
using System;
using System.Collections.Generic;


namespace Renlator.Agency.Data
{
    /// <summary>
    /// Each criterion comes as an Id and a GrpId pair. Any int left unset stays 0 and any date left
    /// unset stays DateTime.MinValue, so these fields can never be null.
    /// </summary>
    public class CommissionReportFilter
    {
        public int CommGuideId { get; set; }
        public int CommGuideGrpId { get; set; }
        public int HotelGuideId { get; set; }
        public int HotelGuideGrpId { get; set; }
        public int ChiefGuideId { get; set; }
        public int ChiefGuideGrpId { get; set; }
        public int TourId { get; set; }
        public int TourGrpId { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGrpId { get; set; }
        public int RegionId { get; set; }
        public int RegionGrpId { get; set; }
        public int SaleRegionId { get; set; }
        public int SaleRegionGrpId { get; set; }
        /// <summary>
        /// Tour dates and sale dates each form a begin and end pair. Nothing here checks that the
        /// begin is on or before the end.
        /// </summary>
        public DateTime TourDateBegin { get; set; }
        public DateTime TourDateEnd { get; set; }
        public DateTime SaleDateBegin { get; set; }
        public DateTime SaleDateEnd { get; set; }
    }

    /// <summary>
    /// CommType is nullable while CommTypeStr is a separate string, so the two are set
    /// independently and nothing here keeps them in step.
    /// </summary>
    public class CommissionReportDto
    {
        public string Region { get; set; }
        public DateTime TourDate { get; set; }
        public string TourName { get; set; }
        public int TicketNo { get; set; }
        public string SellGuide { get; set; }
        public string CommCode { get; set; }
        /// <summary>
        /// The amount is a double, so sums over many rows can carry binary rounding error.
        /// CommCurrency sits beside it because the amount has no currency of its own.
        /// </summary>
        public double CommAmount { get; set; }
        public string CommCurrency { get; set; }
        public string CommGuide { get; set; }
        public short? CommType { get; set; }
        public string CommTypeStr { get; set; }
    }

    /// <summary>
    /// One amount per Currency and Type pair, both held as text. Nothing here stops the same pair
    /// from appearing in more than one row.
    /// </summary>
    public class CommissionReportTotalsDto
    {
        public string Currency { get; set; }
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    /// <summary>
    /// OperatorGroupId is a string while HotelId and OperatorId are ints, so the group value is
    /// carried as text.
    /// </summary>
    public class ChildAgeReportFilter
    {
        public int Age { get; set; }
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
        public DateTime CheckinBegin { get; set; }
        public DateTime CheckinEnd { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public string OperatorGroupId { get; set; }
    }

    /// <summary>
    /// BirthDate is nullable but Age is not, so a row with no birth date still carries an Age,
    /// which is 0 if it was never set.
    /// </summary>
    public class ChildAgeReportDto
    {
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string Voucher { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public int Age { get; set; }
    }
    /// <summary>
    /// Lock is a bool?, so it has three states: true, false and null. The money fields are plain
    /// doubles that default to 0. Difference and Income are stored values and are not computed here
    /// from the buy and sale fields.
    /// </summary>
    public class ReservationRevenueDto
    {
        public string Hotel { get; set; }
        public string Operator { get; set; }
        public string Voucher { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public string SubRegion { get; set; }
        public string LockUser { get; set; }
        public bool? Lock { get; set; }
        public string Currency { get; set; }
        public string HTConfirme { get; set; }
        public double BuyAmount { get; set; }
        public double SaleAmount { get; set; }
        public double BuyMatch { get; set; }
        public double SaleMatch { get; set; }
        public double Difference { get; set; }
        public double Income { get; set; }

    }
    /// <summary>
    /// SubRegion and GrpSubRegion are ints here, while ReservationRevenueDto.SubRegion is a string.
    /// Services is free text, and no format is enforced.
    /// </summary>
    public class RevenueReportFilter
    {
        public int HotelId { get; set; }
        public int GrpHotelId { get; set; }
        public int OperatorId { get; set; }
        public int SubRegion { get; set; }
        public int GrpOperatorId { get; set; }
        public int GrpSubRegion { get; set; }
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
        public DateTime CheckinBegin { get; set; }
        public DateTime CheckinEnd { get; set; }
        public string Services { get; set; }
    }

    /// <summary>
    /// ReleaseDay is a byte, so it holds only 0 to 255. BeginDate and EndDate are nullable, and the
    /// ids and Count default to 0.
    /// </summary>
    public class B2BReleaseModel
    {
        public string HotelName { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string RoomRemark { get; set; }
        public byte ReleaseDay { get; set; }
        public int OperatorId { get; set; }
        public int HotelId { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// PageStartIndex and PageSize both default to 0. Nothing here rejects negative values or
    /// checks one against the other.
    /// </summary>
    public class B2BReleaseFilter
    {
        public int OperatorId { get; set; }
        public int HotelId { get; set; }
        public DateTime ReleaseDate { get; set; }

        public int PageStartIndex { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>
    /// TransferDate is not nullable, so an unset row shows DateTime.MinValue. TransferPrice and
    /// ExtraPrice are kept apart and never summed here, and the same holds for the three passenger
    /// counts.
    /// </summary>
    public class TransferPriceReportDTO
    {
        public string OperatorName { get; set; }
        public string Voucher { get; set; }
        public string Type { get; set; }
        public string Direction { get; set; }
        public string ServiceType { get; set; }
        public DateTime TransferDate { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public double TransferPrice { get; set; }
        public double ExtraPrice { get; set; }
    }

    /// <summary>
    /// A single ServiceType int and the ServiceTypeList string can both be set at once, and nothing
    /// here picks one over the other.
    /// </summary>
    public class TransferPriceFilter
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Direction { get; set; }
        public int OperatorId { get; set; }
        public int ServiceType { get; set; }
        public string ServiceTypeList { get; set; }
    }

    public class DriverDailyTransfer
    {
        /// <summary>
        /// Because the list is created here, a new instance never starts with a null
        /// GuideHotelsList. The setter is still public, so a caller can later assign null.
        /// </summary>
        public DriverDailyTransfer()
        {
            GuideHotelsList = new List<GuideHotels>();

        }
        public int RecId { get; set; }
        /// <summary>
        /// MeetingTime is nullable, unlike RecId, which defaults to 0.
        /// </summary>
        public DateTime? MeetingTime { get; set; }
        public string RouteCode { get; set; }
        public string GuideName { get; set; }
        public string MeetingPlace { get; set; }
        public string TrType { get; set; }
        public string GuideCode { get; set; }
        public List<GuideHotels> GuideHotelsList { get; set; }

    }
    /// <summary>
    /// The bool flags default to false, and the ids and dates to 0 and MinValue, so an untouched
    /// filter is all defaults.
    /// </summary>
    public class HotelRevenueFilter
    {
        public DateTime CiBegin { get; set; }
        public DateTime CiEnd { get; set; }
        public DateTime SaleBegin { get; set; }
        public DateTime SaleEnd { get; set; }

        public int HotelId { get; set; } //filter için girilen
        public int OperatorId { get; set; }
        public int OpGroupId { get; set; }
        public int MarketId { get; set; }
        public int CurrencyId { get; set; }
        public int MainRegionId { get; set; }
        public int HotelFormGroupId { get; set; }
        public int OperatorFormGroupId { get; set; }
        public bool IsDirectHotel { get; set; }
        public string ReservationType { get; set; }
        public bool IncludeKatalog { get; set; }
        public bool SelectedCurrency { get; set; }//kullanici Para cinsi girdiyse
    }

    /// <summary>
    /// Almost every numeric field is nullable, so a missing value is null rather than 0. Code that
    /// adds these fields must handle nulls: in C#, (double?)10.0 + null gives null, not 10.0.
    /// </summary>
    public class HotelRevenueReportData
    {
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public string OpGroupRemark { get; set; }
        public string MarketRemark { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        /// <summary>
        /// TotalPax is stored in its own field and is not derived here from Adult, Child and Baby.
        /// For example, 2, 1 and 0 would not set it to 3 on their own.
        /// </summary>
        public int? TotalPax { get; set; }
        public int? RoomNumber { get; set; }
        public string Currency { get; set; }
        public double? BuyAccommodation { get; set; }
        public double? BuyAccommodationDiscount { get; set; }
        public double? SaleAccommodation { get; set; }
        public double? SaleAccommodationDiscount { get; set; }
        public double? SaleTransfer { get; set; }
        public double? HandingFee { get; set; }
        public double? SalePacketExtra { get; set; }
        public double? SaleHotelExtra { get; set; }
        public double? SaleInvoiceDifference { get; set; }
        public double? BuyHotelExtra { get; set; }
        public double? BuyInvoiceDifference { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? BuySaleDate { get; set; }
        public string RegionName { get; set; }
        public string CompanyName { get; set; }
        public double? Katalog { get; set; } // Katalog
        public double? InvRevenue { get; set; }
    }

    /// <summary>
    /// Sold and cost prices each carry their own currency field, so the two can differ. The
    /// difference between SoldPrice and CostPrice is only meaningful when both currencies match.
    /// </summary>
    public class TourRevenueReportData
    {
        public string TicketCurrency { get; set; }
        public string CostCurrency { get; set; }
        public string OperatorName { get; set; }
        public double SoldPrice { get; set; }
        public double CostPrice { get; set; }
    }

    /// <summary>
    /// Duration and MaxDuration are numbers, while DurationStr and MaxDurationStr are separate
    /// strings. Nothing here keeps each number and its text in step.
    /// </summary>
    public class ActionLogModel
    {
        public int RecId { get; set; }
        public string MethodName { get; set; }
        public string IpAddress { get; set; }
        public string UserName { get; set; }
        public int ActionType { get; set; }
        public int RecordSource { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so an entry can have no FinishDate.
        /// </summary>
        public DateTime? ActionDate { get; set; }
        public DateTime? FinishDate { get; set; }
        public int Count { get; set; }
        public double Duration { get; set; }
        public double MaxDuration { get; set; }
        public string DurationStr { get; set; }
        public string MaxDurationStr { get; set; }
    }

    /// <summary>
    /// The date range defaults to MinValue on both ends. IntegrationUserCode stays null if it is
    /// not set.
    /// </summary>
    public class ActionLogFilter
    {
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
        public string IntegrationUserCode { get; set; }
    }

    public class SeasonCompareDTO
    {
        /// <summary>
        /// All four lists are created up front so a new instance exposes empty lists, not nulls.
        /// The setters are public, so a list can still be replaced later.
        /// </summary>
        public SeasonCompareDTO()
        {
            periods1 = new List<ComparePeriodDTO>();
            periods2 = new List<ComparePeriodDTO>();
            packets1 = new List<ComparePacketDTO>();
            packets2 = new List<ComparePacketDTO>();
        }

        public string HotelName { get; set; }
        public string Season1 { get; set; }
        public string Season2 { get; set; }
        public string RoomType1 { get; set; }
        public string RoomType2 { get; set; }
        /// <summary>
        /// The day counts, prices, averages and Difference are all stored values. None of them is
        /// calculated from the period lists inside this class.
        /// </summary>
        public int Period1Days { get; set; }
        public int Period2Days { get; set; }
        public double Period1Price { get; set; }
        public double Period2Price { get; set; }
        public double Period1Average { get; set; }
        public double Period2Average { get; set; }
        public double Difference { get; set; }
        public List<ComparePeriodDTO> periods1 { get; set; }
        public List<ComparePeriodDTO> periods2 { get; set; }
        public List<ComparePacketDTO> packets1 { get; set; }
        public List<ComparePacketDTO> packets2 { get; set; }
    }

    /// <summary>
    /// DayCount, Price and TotalPrice are independent fields. For example, DayCount 7 and Price 50
    /// do not set TotalPrice to 350 here.
    /// </summary>
    public class ComparePeriodDTO
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string PeriodType { get; set; }
        public int DayCount { get; set; }
        public double Price { get; set; }
        public double TotalPrice { get; set; }
    }

    /// <summary>
    /// Both dates are non-nullable, so an unset packet shows DateTime.MinValue for its sale end and
    /// payment dates.
    /// </summary>
    public class ComparePacketDTO
    {
        public DateTime SaleEndDate { get; set; }
        public double Percent { get; set; }
        public DateTime PaymentDate { get; set; }
        public double PaymentPercent { get; set; }
    }

    /// <summary>
    /// Age is a byte?, so it is either null or a value from 0 to 255. TransferDate is nullable, but
    /// FlightTime and PickUpTime are not and default to MinValue.
    /// </summary>
    public class ExtraServiceDTO
    {
        public int RecId { get; set; }
        public string Voucher { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte? Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public string CountryName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public DateTime? TransferDate { get; set; }
        public string FlightCode { get; set; }
        public string TransferType { get; set; }
        public DateTime FlightTime { get; set; }
        public DateTime PickUpTime { get; set; }
        public string TransferFrom { get; set; }
        public string TransferTo { get; set; }
        public string VehicleRemark { get; set; }
        public string GroupCode { get; set; }
        public string ExtraService { get; set; }
    }

    /// <summary>
    /// The voucher bounds are strings, so any range over them is textual rather than numeric.
    /// </summary>
    public class DoublicateVocherFilterDto
    {
        public int OpGroupId { get; set; }
        public string VoucherBegin { get; set; }
        public string VoucherEnd { get; set; }
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
    }

    public class DublicateVoucherDto
    {
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public int HotelId { get; set; }
        public string HotelName { get; set; }
    }

    public class TicketLogFilterDto
    {
        public DateTime ActionDateBeg { get; set; }
        public DateTime ActionDateEnd { get; set; }
    }

    /// <summary>
    /// TourDate is a string while ActionDate is a DateTime. OldValue and NewValue hold the changed
    /// values as text.
    /// </summary>
    public class TicketLogDto
    {
        public DateTime ActionDate { get; set; }
        public string TourDate { get; set; }
        public int TicketNo { get; set; }
        public string ChangeUser { get; set; }
        public string TourName { get; set; }
        public string GuideName { get; set; }
        public string CurrencyCode { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }

    /// <summary>
    /// PacketPercent is a double, and the sales dates are non-nullable.
    /// </summary>
    public class ContractListPacketReportDto
    {
        public int RecId { get; set; }
        public int ContractId { get; set; }
        public int PacketId { get; set; }
        public string HotelName { get; set; }
        public string SeasonName { get; set; }
        public string BoardName { get; set; }
        public string Remark { get; set; }
        public string MarketRemark { get; set; }
        public string RegionName { get; set; }
        public string PacketType { get; set; }
        public double PacketPercent { get; set; }
        public DateTime SalesDateBegin { get; set; }
        public DateTime SalesDateEnd { get; set; }
    }

    /// <summary>
    /// SeasonId is nullable, unlike RegionId and selected, which default to 0. The start flag
    /// defaults to false.
    /// </summary>
    public class ContractListPacketFilter
    {
        public int RegionId { get; set; }
        public int selected { get; set; }
        public bool start { get; set; }
        public int? SeasonId { get; set; }
    }



    /// <summary>
    /// The begin and end dates default to DateTime.MinValue when they are not set. HotelId and
    /// OperatorId default to 0.
    /// </summary>
    public class ReservationDailyAmountFilter
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public DateTime begin { get; set; }
        public DateTime end { get; set; }
    }
}
