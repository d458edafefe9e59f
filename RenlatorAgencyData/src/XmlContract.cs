/*
 * Plain data holders for hotel contracts, offers, stop sales, reference lists and reservation
 * queries, with no behaviour beyond filling a few lists in constructors. DataContractSerializer
 * handles classes marked [DataContract] only through members that carry [DataMember], so their
 * unmarked properties live in memory but are left out of the serialized form. Classes without the
 * attribute, such as XmlAccommodation, are reached through marked members like
 * XmlContract.Accommodations and XmlSpo.AccList and follow the serializer's default rules for
 * plain types. Several types nest others: a contract or offer holds accommodations, which in turn
 * hold package details and child age ranges.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// No Order or Name is given, so element names are the property names and members are ordered
    /// alphabetically; renaming a [DataMember] property changes the serialized shape. BoardCost,
    /// Rooms, State and Quota have no [DataMember], so the serializer never writes or reads them
    /// and they stay null or zero after deserialization.
    /// </summary>
    [DataContract]
    public class XmlContract
    {
        [DataMember] public int RecId { get; set; }
        [DataMember] public int HotelId { get; set; }
        [DataMember] public int CategoryId { get; set; }
        [DataMember] public int CurrencyId { get; set; }
        [DataMember] public List<int> Boards { get; set; }
        /// <summary>
        /// Nullable dates let an absent bound stay null; a plain DateTime that was never set would
        /// read as DateTime.MinValue instead.
        /// </summary>
        [DataMember] public DateTime? BeginDate { get; set; }
        [DataMember] public DateTime? EndDate { get; set; }
        [DataMember] public DateTime? SaleDateBegin { get; set; }
        [DataMember] public DateTime? SaleDateEnd { get; set; }
        public List<XmlBoardCost> BoardCost { get; set; }
        [DataMember] public List<XmlAccommodation> Accommodations { get; set; }
        public List<XmlContractRoomType> Rooms { get; set; }
        public int State { get; set; }
        [DataMember] public DateTime? UpdateDate { get; set; }
        [DataMember] public DateTime? RecordDate { get; set; }
        public List<XmlRoomQuota> Quota { get; set; }
        [DataMember] public string Remark { get; set; }
        /// <summary>
        /// MinStayDay and MaxStayDay are byte?, so a set value lies in 0..255 and an absent one
        /// stays null; the MinStays list is a separate member.
        /// </summary>
        [DataMember] public byte? MinStayDay { get; set; }
        [DataMember] public int OrderNumber { get; set; }
        [DataMember] public List<int> Combinations { get; set; }
        [DataMember] public List<int> Operators { get; set; }
        [DataMember] public int OwnerId { get; set; }
        /// <summary>
        /// SaleType is a short here but a byte in XmlStopSale, so a value such as 300 fits here and
        /// would not fit there without a range check.
        /// </summary>
        [DataMember] public short SaleType { get; set; }
        [DataMember] public bool IsCancel { get; set; }
        [DataMember] public int SeasonId { get; set; }
        [DataMember] public byte? MaxStayDay { get; set; }
        [DataMember] public List<XmlMinStay> MinStays { get; set; }
        [DataMember] public string AccRemark { get; set; }
    }

    /// <summary>
    /// All six window dates are non-nullable, so a window that is not supplied reads as
    /// DateTime.MinValue rather than null. Percent and Price are both nullable and nothing here
    /// stops both or neither from being set.
    /// </summary>
    [DataContract]
    public class XmlEarlyBooking
    {
        [DataMember] public DateTime SalePeriodBegin { get; set; }
        [DataMember] public DateTime SalePeriodEnd { get; set; }
        [DataMember] public DateTime AccomodationPeriodBegin { get; set; }
        [DataMember] public DateTime AccomodationPeriodEnd { get; set; }
        [DataMember] public DateTime CheckinDateBegin { get; set; }
        [DataMember] public DateTime CheckinDateEnd { get; set; }
        [DataMember] public double? Percent { get; set; }
        [DataMember] public double? Price { get; set; }
        [DataMember] public DateTime? PayDate { get; set; }
        [DataMember] public double? PayPercent { get; set; }
        /// <summary>
        /// RoomTypes and Boards hold strings, while XmlContract.Boards holds int values.
        /// </summary>
        [DataMember] public List<string> RoomTypes { get; set; }
        [DataMember] public List<string> Boards { get; set; }
        [DataMember] public int State { get; set; }
        [DataMember] public int RecId { get; set; }
    }

    /// <summary>
    /// Same window and amount members as XmlEarlyBooking but without the PayDate and PayPercent
    /// pair.
    /// </summary>
    [DataContract]
    public class XmlKickBack
    {
        [DataMember] public DateTime SalePeriodBegin { get; set; }
        [DataMember] public DateTime SalePeriodEnd { get; set; }
        [DataMember] public DateTime AccomodationPeriodBegin { get; set; }
        [DataMember] public DateTime AccomodationPeriodEnd { get; set; }
        [DataMember] public DateTime CheckinDateBegin { get; set; }
        [DataMember] public DateTime CheckinDateEnd { get; set; }
        [DataMember] public double? Percent { get; set; }
        [DataMember] public double? Price { get; set; }
        [DataMember] public List<string> RoomTypes { get; set; }
        [DataMember] public List<string> Boards { get; set; }
        [DataMember] public int State { get; set; }
        [DataMember] public int RecId { get; set; }
    }

    /// <summary>
    /// Carries the same three date windows as the other offer types, with its day rules held in the
    /// Days list instead of a percent or price.
    /// </summary>
    [DataContract]
    public class XmlDayPacket
    {
        [DataMember] public DateTime SalePeriodBegin { get; set; }
        [DataMember] public DateTime SalePeriodEnd { get; set; }
        [DataMember] public DateTime AccomodationPeriodBegin { get; set; }
        [DataMember] public DateTime AccomodationPeriodEnd { get; set; }
        [DataMember] public DateTime CheckinDateBegin { get; set; }
        [DataMember] public DateTime CheckinDateEnd { get; set; }
        [DataMember] public List<string> RoomTypes { get; set; }
        [DataMember] public List<string> Boards { get; set; }
        [DataMember] public List<XmlDay> Days { get; set; }
        [DataMember] public int State { get; set; }
        [DataMember] public int RecId { get; set; }
    }

    /// <summary>
    /// Each entry holds three short values in the range -32768..32767; nothing here checks that
    /// BeginDay is not greater than EndDay.
    /// </summary>
    [DataContract]
    public class XmlDay
    {
        [DataMember] public short BeginDay { get; set; }
        [DataMember] public short EndDay { get; set; }
        [DataMember] public short FreeDays { get; set; }
    }

    /// <summary>
    /// ContractId has no [DataMember], so an XmlSpo built by the serializer comes back with
    /// ContractId null even if the sender had set it.
    /// </summary>
    [DataContract]
    public class XmlSpo
    {
        [DataMember] public string HotelName { get; set; }
        [DataMember] public string HotelCode { get; set; }
        [DataMember] public string Category { get; set; }
        [DataMember] public string Currency { get; set; }
        [DataMember] public List<XmlAccommodation> AccList { get; set; }
        [DataMember] public int RecId { get; set; }
        [DataMember] public DateTime? CheckinDateBegin { get; set; }
        [DataMember] public DateTime? CheckinDateEnd { get; set; }
        [DataMember] public DateTime? SaleDateBegin { get; set; }
        [DataMember] public DateTime? SaleDateEnd { get; set; }
        [DataMember] public DateTime? StayDateBegin { get; set; }
        [DataMember] public DateTime? StayDateEnd { get; set; }
        [DataMember] public DateTime? MaxChekoutDate { get; set; }
        [DataMember] public List<string> Boards { get; set; }
        [DataMember] public int State { get; set; }
        public int? ContractId { get; set; }
        [DataMember] public int HotelId { get; set; }
    }

    /// <summary>
    /// Not a data contract; the constructor below gives every instance a usable Packets list.
    /// </summary>
    public class XmlPeriodDetail
    {
        public int RecId { get; set; }
        public DateTime StayDate { get; set; }
        public double BasicRoomPricePrice { get; set; }
        public int GroupId { get; set; }
        public int MainGroupId { get; set; }
        public List<xmlPackageDetail> Packets { get; set; }

        /// <summary>
        /// Starting with an empty list lets callers Add packets without a null check; the public
        /// setter can still replace it with null.
        /// </summary>
        public XmlPeriodDetail()
        {
            this.Packets = new List<xmlPackageDetail>();
        }

        public int SpoId { get; set; }
        public DateTime? SalePeriodBegin { get; set; }
        public DateTime? SalePeriodEnd { get; set; }
        public byte? Accommodation { get; set; }
        public string PeriodType { get; set; }
        public double BasicRoomPrice { get; set; }
        public double Price { get; set; }
        public DateTime SaleDate { get; set; }

        public int PeriodId { get; set; }
    }

    /// <summary>
    /// The lowercase class name is used as it stands; PacketType and both sale dates are nullable,
    /// so each may be absent.
    /// </summary>
    public class xmlPackageDetail
    {
        public int PacketId { get; set; }
        public double Price { get; set; }
        public int GroupId { get; set; }
        public short? PacketType { get; set; }
        public DateTime? SalePeriodBegin { get; set; }

        public DateTime? SalePeriodEnd { get; set; }
    }

    /// <summary>
    /// Has no [DataContract], so when reached through XmlContract.Accommodations or XmlSpo.AccList
    /// the serializer applies its default handling for plain types.
    /// </summary>
    public class XmlAccommodation
    {
        /// <summary>
        /// Both lists start empty so child ages and package details can be added right after
        /// construction.
        /// </summary>
        public XmlAccommodation()
        {
            this.ChildAge = new List<XmlChildAge>();
            this.PackageDetail = new List<xmlPackageDetail>();
        }

        public List<xmlPackageDetail> PackageDetail { get; set; }
        public DateTime? PeriodBegin { get; set; }

        public DateTime? PeriodEnd { get; set; }

        public string Period_Type { get; set; }

        public int Adult { get; set; }

        public int Child { get; set; }

        /// <summary>
        /// Nothing keeps Pax equal to Adult plus Child: with Adult 2 and Child 1, a Pax of 2 is
        /// kept as given.
        /// </summary>
        public int Pax { get; set; }

        public string RoomType { get; set; }

        public string Room { get; set; }

        /// <summary>
        /// Price is non-nullable and reads 0 when unset, while BasicRoomPrice is nullable and reads
        /// null, so a missing basic price can be told apart from a zero one.
        /// </summary>
        public double Price { get; set; }
        public double? BasicRoomPrice { get; set; }

        /// <summary>
        /// The lowercase property name is also the name the serializer uses for this member.
        /// </summary>
        public XmlSpoAccommodationType accInfo { get; set; }

        public int RoomTypeId { get; set; }

        public int? PeriodId { get; set; }

        public double Multiplier { get; set; }

        public List<XmlChildAge> ChildAge { get; set; }

        public DateTime? SalePeriodBegin { get; set; }

        public DateTime? SalePeriodEnd { get; set; }

        public int SpoId { get; set; }
    }

    /// <summary>
    /// Each entry pairs a child number with a Begin..End age range; no check keeps Begin at or
    /// below End.
    /// </summary>
    public class XmlChildAge
    {
        public int Child { get; set; }
        public int Begin { get; set; }
        public int End { get; set; }
    }

    /// <summary>
    /// Board, season, category and currency share the Id, Code and Remark shape but stay separate
    /// classes, so each keeps its own contract name.
    /// </summary>
    [DataContract]
    public class XmlBoard
    {
        [DataMember] public int Id { get; set; }
        
        [DataMember] public string Code { get; set; }
        
        [DataMember] public string Remark { get; set; }
    }

    [DataContract]
    public class XmlSeason
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }
    }

    [DataContract]
    public class XmlCategory
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }
    }

    [DataContract]
    public class XmlCurrency
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }
    }

    /// <summary>
    /// SalesDateEnd has no [DataMember], so it is never serialized and reads DateTime.MinValue
    /// after deserialization.
    /// </summary>
    [DataContract]
    public class XmlHotel
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }

        [DataMember] public List<XmlRoomType> RoomTypes { get; set; }

        [DataMember] public string Code1 { get; set; }

        [DataMember] public int RegionId { get; set; }

        [DataMember] public int MainRegionId { get; set; }

        [DataMember]
        public int? CategoryId { get; set; }

        public DateTime SalesDateEnd { get; set; }

        /// <summary>
        /// Coordinates are kept as strings and nothing here parses them, so their number format is
        /// whatever the producer wrote.
        /// </summary>
        [DataMember]
        public string Latitude { get; set; }

        [DataMember]
        public string Longitude { get; set; }

        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string Address3 { get; set; }
    }

    /// <summary>
    /// The region types refer to each other only by int ids; no code here checks that a referenced
    /// id exists.
    /// </summary>
    [DataContract]
    public class XmlMainRegion
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }

        [DataMember] public string Country { get; set; }
    }

    [DataContract]
    public class XmlRegion
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }

        [DataMember] public int MainRegionId { get; set; }

        [DataMember] public int SubRegionId { get; set; }
    }

    [DataContract]
    public class XmlSubRegion
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }

        [DataMember] public int MainRegionId { get; set; }
    }

    /// <summary>
    /// MaxChildren and MaxGuest have no [DataMember], so only the adult and child-age limits
    /// travel; every limit is a byte in 0..255.
    /// </summary>
    [DataContract]
    public class XmlRoomType
    {
        [DataMember] public int Id { get; set; }

        [DataMember] public string Code { get; set; }

        [DataMember] public string Remark { get; set; }

        [DataMember] public int Quota { get; set; }

        [DataMember] public bool OnRequest { get; set; }

        [DataMember] public List<XmlBoard> Boards { get; set; }

        [DataMember] public byte MinPaidAdult { get; set; }

        public byte MaxChildren { get; set; }

        [DataMember] public byte MaxAdult { get; set; }

        public byte MaxGuest { get; set; }
        [DataMember] public byte MaxChildAge { get; set; }
        [DataMember] public string Description { get; set; }
    }

    /// <summary>
    /// The order of set and get inside a property makes no difference. Boards is a single string,
    /// while BoardIds is a separate int list, and nothing here keeps the two in step. IsCheckinStop
    /// is an int rather than a bool.
    /// </summary>
    [DataContract]
    public class XmlStopSale
    {
        [DataMember] public int RecId { get; set; }
        [DataMember] public int RecordState { get; set;}
        [DataMember] public string HotelCode { get; set; }
        [DataMember] public string HotelName { get; set; }
        [DataMember] public DateTime BeginDate { get; set; }
        [DataMember] public DateTime EndDate { get; set; }
        [DataMember] public string RoomType { get; set; }
        [DataMember] public DateTime? DeclareDate { set; get; }
        [DataMember] public int RoomTypeId { get; set; }
        [DataMember] public int HotelId { set; get; }
        [DataMember] public byte SaleType { get; set; }
        [DataMember] public List<int> Operators { get; set; }
        [DataMember] public string Accommodation { get; set; }
        [DataMember] public string StopState { set; get; }
        [DataMember] public string Remark { set; get; }
        [DataMember] public int IsCheckinStop { get; set; }
        [DataMember] public string Boards { get; set; }
        [DataMember] public List<int> BoardIds { get; set; }
    }

    /// <summary>
    /// PacketId is nullable, so a row may have no packet while still naming a board.
    /// </summary>
    public class XmlPacketBoardCosts
    {
        public int RecId { get; set; }

        public int? PacketId { get; set; }

        public int BoardId { get; set; }
    }

    public class XmlTransferType
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// Not a data contract; the four dates are non-nullable, so any not set read as
    /// DateTime.MinValue, while ConfirmStatus is null when not given.
    /// </summary>
    public class IntegrationReservationRequest
    {
        public DateTime RecordDateBegin { set; get; }
        public DateTime RecordDateEnd { get; set; }
        public DateTime UpdateDateBegin { get; set; }
        public DateTime UpdateDateEnd { get; set; }

        public int RecId { get; set; }
        public string VoucherNo { set; get; }
        public string SourceId { set; get; }
        public byte? ConfirmStatus { get; set; }
        public int HotelId { get; set; }
        public string OrderId { get; set; }
    }

    /// <summary>
    /// Room types can be given both as an id list and as the RoomType string; nothing here ties one
    /// to the other.
    /// </summary>
    [DataContract]
    public class XmlMinStay
    {
        [DataMember] public DateTime BeginDate { get; set; }
        [DataMember] public DateTime EndDate { get; set; }
        [DataMember] public int Day { get; set; }
        [DataMember] public List<int> RoomTypeIdList { get; set; }
        [DataMember] public string RoomType { get; set; }
    }

    /// <summary>
    /// Every member, including BookingDate and LastModifiedDate, is a string, so no date parsing or
    /// validation happens in this class.
    /// </summary>
    public class JuniperBooking
    {
        public string Id { set; get; }
        public string Status { set; get; }
        public string BookingCode { get; set; }
        public string BookingDate { get; set; }
        public string LastModifiedDate { get; set; }
        public string AgencyRef { get; set; }
    }
}
