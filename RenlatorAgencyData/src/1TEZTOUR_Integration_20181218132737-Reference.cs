/*
 * Plain data classes shuttle values between the agency's services, reports and screens: an XML
 * response tree, request filters, and report rows for guide collects, vehicle operations, images,
 * transfers, room orders and proformas. The XML part is read with XmlSerializer, which walks from
 * TezTourResponse through its user element and the ExcursionModel wrapper down to a flat list of
 * ExcursionItem records, matching elements by the attribute names or by exact property names.
 * Apart from that, the types do not reference one another, share no state and need no call order.
 * Only a handful carry behaviour: constructors that pre-create lists or set defaults, a shallow
 * Clone on CollectDetail, and a computed occupancy percentage on VehicleForeCastReport.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;
    
#pragma warning disable 1591
    
    internal class ReportDTO
    {
        
        public ReportDTO()
        {
        }
    }
    /// <summary>
    /// XmlSerializer requires the document's root element to be named "response" instead of the
    /// class name; a document with any other root makes Deserialize throw an
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class TezTourResponse
    {
        /// <summary>
        /// No attribute, so the element name is taken from the property name and must be exactly
        /// "user" in lower case; its child elements fill the four string properties of the user
        /// class.
        /// </summary>
        public user user
        {
            get;
            set;
        }
        /// <summary>
        /// The element name given here decides how the nested excursions block is read;
        /// ExcursionModel's own XmlRoot attribute takes effect only when that class is serialized
        /// on its own as a document root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("excursions")]
        public ExcursionModel excursions
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Each child element must match its property name exactly, case included, so &lt;fullName&gt;
    /// fills fullName but &lt;FullName&gt; is ignored; any element that is absent leaves its string
    /// null.
    /// </summary>
    public class user
    {
        public string loginname { get; set; }
        public string fullName { get; set; }
        public string country { get; set; }
        public string countryId { get; set; }
    }
    /// <summary>
    /// This root name is used only when ExcursionModel is the top-level object being serialized;
    /// inside TezTourResponse the enclosing element's name comes from the excursions property.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("excursions")]
    public class ExcursionModel
    {
        /// <summary>
        /// XmlElement on a list makes it flattened: each &lt;excursion&gt; element sitting directly
        /// under &lt;excursions&gt; becomes one ExcursionItem, with no extra wrapper element
        /// between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("excursion")]
        public  List<ExcursionItem> excursion
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A single excursion order as read from XML. Numeric properties are parsed with XmlConvert, so
    /// an element with empty or non-numeric text makes the whole deserialization throw, while a
    /// missing element leaves 0. Strings keep their raw text.
    /// </summary>
    public class ExcursionItem
    {
        [System.Xml.Serialization.XmlElementAttribute("orderId")]
        public int orderId
        {
            get;
            set;
        }

        /// <summary>
        /// Dates here, and in startDate, endDate, departureDatetime and accountDate, stay as
        /// unparsed strings, so no date format is checked while reading; any caller that needs
        /// DateTime values must parse them itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("creationDate")]
        public string creationDate
        {
            get;
            set;
        }

        public string startDate
        {
            get;
            set;
        }

        public string endDate
        {
            get;
            set;
        }

        public string orderNote
        {
            get;
            set;
        }

        /// <summary>
        /// Because userId, genderId and the other ids are int and not nullable, an absent element
        /// and an explicit 0 read back identically.
        /// </summary>
        public int userId
        {
            get;
            set;
        }

        public int genderId
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public string surname
        {
            get;
            set;
        }

        public string gender
        {
            get;
            set;
        }

        public int tourServiceId
        {
            get;
            set;
        }

        public int tourId
        {
            get;
            set;
        }

        public string tourName
        {
            get;
            set;
        }

        public string departureDatetime
        {
            get;
            set;
        }

        public string roomNumber
        {
            get;
            set;
        }

        public int adultNumber
        {
            get;
            set;
        }

        public int childNumber
        {
            get;
            set;
        }

        public int infantNumber
        {
            get;
            set;
        }

        public int hotelId
        {
            get;
            set;
        }

        public string hotelName
        {
            get;
            set;
        }

        public int hotelRegionId
        {
            get;
            set;
        }

        public string hotelRegion
        {
            get;
            set;
        }

        public int guideId
        {
            get;
            set;
        }

        public string guideName
        {
            get;
            set;
        }

        public int tourServiceStatusId
        {
            get;
            set;
        }

        public string statusName
        {
            get;
            set;
        }

        /// <summary>
        /// XmlConvert reads doubles culture-independently, so "12.5" parses the same on every
        /// machine, while a comma decimal such as "12,5" fails.
        /// </summary>
        public double price
        {
            get;
            set;
        }

        public int currencyId
        {
            get;
            set;
        }

        public string currency
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as int instead of bool, so 0 and 1 parse while text such as "true" throws; isCcard
        /// and isFree follow the same rule.
        /// </summary>
        public int sendBillFlag
        {
            get;
            set;
        }

        public int saleMarketId
        {
            get;
            set;
        }

        public string saleMarket
        {
            get;
            set;
        }

        public string ticket
        {
            get;
            set;
        }

        public string note
        {
            get;
            set;
        }

        public int isCcard
        {
            get;
            set;
        }

        public int isFree
        {
            get;
            set;
        }

        public int countryId
        {
            get;
            set;
        }

        public string accounterName
        {
            get;
            set;
        }

        public string accountDate
        {
            get;
            set;
        }

        /// <summary>
        /// bigChild and smallChild are separate counters from childNumber, and nothing here links
        /// them, so their sum need not match it.
        /// </summary>
        public int bigChild
        {
            get; set;
        }

        public int smallChild
        {
            get; set;
        }

        /// <summary>
        /// long holds values beyond the int range, but the text still has to be a whole number,
        /// because "5.5" fails to parse.
        /// </summary>
        public long discountAmount
        {
            get;
            set;
        }

        public string voucher
        {
            get;
            set;
        }
    }


    public class SocialNetworkObject
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }


    /// <summary>
    /// DateTime properties are not nullable, so any range bound that is left unset reads as
    /// DateTime.MinValue; the two flags default to false.
    /// </summary>
    public class TicketPivotReportRequest
    {
        public DateTime TourBegin { get; set; }

        public DateTime TourEnd { get; set; }

        public DateTime TourSaleBegin { get; set; }

        public DateTime TourSaleEnd { get; set; }

        public int TourId { get; set; }

        public int TourGroup { get; set; }

        public bool GetArrival { get; set; }

        public bool DeliveryVehicle { get; set; }

    }

    /// <summary>
    /// Pairs a guide id with username and password strings; nothing in the class validates or
    /// transforms them.
    /// </summary>
    public class GuideCollectFilter
    {
        public int GuideId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// Price is a double whose unit is given only by the separate Currency string, so no conversion
    /// or rounding happens on this object.
    /// </summary>
    public class GuideCollectItem
    {
        
        public double Price { get; set; }

        public string Voucher { get; set; }

        public int GuideId { get; set; }
       
        public string TicketId { get; set; }
       
        public string Currency { get; set; }
       
        public string Username { get; set; }

        public string Password { get; set; }

    }


    /// <summary>
    /// Collects is not created by a constructor, so it stays null until assigned and must be set
    /// before any Add call.
    /// </summary>
    public class TourSaleCollectFilter
    {
        public int GuideId { get; set; }

        public List<int> Collects { get; set; }
    }

    /// <summary>
    /// One row of a collect listing; Price and Currency travel together, and Selected is a plain
    /// flag that defaults to false.
    /// </summary>
    public class TourSaleCollectDetail
    {
        public bool Selected { get; set; }

        public string TourCode { get; set; }

        public string Currency { get; set; }

        public int CollectId { get; set; }

        public double Price { get; set; }

        /// <summary>
        /// Bilet Ddereslinin Ticket No Bilgisi de tutulacak
        /// </summary>
        public string TicketNo { get; set; }
    }


    /// <summary>
    /// All members are value types or immutable strings, so the shallow copy made by Clone is
    /// effectively independent of the source.
    /// </summary>
    public class CollectDetail : ICloneable
    {
        public int GuideId { get; set; }

        public string TicketId { get; set; }

        public string TicketNo { get; set; }
        public string GuideName { get; set; }

        public string Currency { get; set; }

        public double Price { get; set; }
        
        /// <summary>
        /// MemberwiseClone copies every property value into a new instance; the result is typed
        /// object, so callers cast it back to CollectDetail.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Most members are nullable, so a value that was never set stays null and stays distinct from
    /// 0 or an empty date; TVehicleId is the only int that is never null and defaults to 0.
    /// </summary>
    public class CollectVoyage
    {
        public int TVehicleId {get;set;}
        public int? VehicleId {get;set;}
        public int? DriverId {get;set;}
        public int? Driver2Id {get;set;}
        public string OperationCode {get;set;}
        public int? TaskType {get;set;}
        public DateTime? MeetingTime { get; set; }
        public int? MeetingPlaceId { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? VehicleType {get;set;}
        public string GroupCode {get;set;}
        public int? GuideId { get; set; }
        public string GuideCode {get;set;}
        public string GuideName {get;set;}
        public string GuidePhone {get;set;}
        public string StartPlace {get;set;}
        public string ReturnPlace {get;set;}
        public int? RouteId {get;set;}
        public string Remark {get;set;}
        public string DutyCode {get;set;}
        /// <summary>
        /// A plain bool that defaults to false, unlike the nullable DontSend flag on
        /// CollectTransferOperation.
        /// </summary>
        public bool UETDDontSend {get;set;}
        public int? Adult {get;set;}
        public int? Child {get;set;}
        public int? Baby {get;set;}

        /// <summary>
        ///tarih kolonu reservation takibi için eklenip c#tarafından manuel basılıyor.
        /// </summary>
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// Operasyon  Tarihi.
        ///  tarih kolonu reservation takibi için eklenip c#tarafından manuel basılıyor.
        /// </summary>
        public DateTime? OperationDate { get; set; }
    }

    /// <summary>
    /// One passenger on a transfer vehicle. TVehicleId and MainVehicleId are non-nullable ints,
    /// while most other ids and dates are nullable and start as null.
    /// </summary>
    public class CollectTransferOperation
    {
        public int      TVehicleId { get; set; }
        public int      MainVehicleId { get; set; }
        public string   Title { get; set; }
        public string   FirstName { get; set; }        
        public string   LastName { get; set; }
        public string   IdentityNo { get; set; }        
        public string   Sex { get; set; }
        public string Telephone { get; set; }
        public string   VehicleRefNo { get; set; }
        public string GroupRefNo { get; set; }
        /// <summary>
        /// DontSend and Active are bool?, so they have three states (true, false or not set), while
        /// CustomerActive below can only be true or false.
        /// </summary>
        public bool? DontSend { get; set; }
        public bool? Active { get; set; }
        public string Plate { get; set; }
        public DateTime? MeetingTime { get; set; }
        public string CustomerType { get; set; }
        public int? CustomerId { get; set; }
        public DateTime? BirthDate { get; set; }
        public string CountryCode { get; set; }
        public string UETDSCountryCode { get; set; }
        public string CustomerRefNo { get; set; }
        public string Adress { get; set; }
        public bool CustomerActive { get; set; }
        public int? Seat { get; set; }
        public string RouteRemark { get; set; }
        public int? StartCity { get; set; }
        public int? StarCountr { get; set; }
        public int? EndCity { get; set; }
        public int? EndCountry { get; set; }
        public string BeginPlace { get; set; }
        public string EndPlace { get; set; }
        public string GroupCode { get; set; }
        public string DutyCode { get; set; }
        public string LastUser { get; set; }
        public string Voucher { get; set; }
        public string Remark { get; set; }
        public DateTime? PickUpTime { get; set; }

        /// <summary>
        /// Operasyon Saati
        /// </summary>
        public DateTime? OperationDate { get; set; }


    }

    /// <summary>
    /// The constructor creates an empty Details list, so a new response can be filled with Add
    /// straight away; the public setter can still replace the list, null included.
    /// </summary>
    public class GuideCollectResponse
    {
        public GuideCollectResponse()
        {
            Details = new List<CollectDetail>();
        }
        public int Status { get; set; }
        
        public string Message { get; set; }
        
        public List<CollectDetail> Details { get; set; }

        /// <summary>
        /// RecordNumber is an independent int and is not derived from Details.Count, so whoever
        /// fills the response must keep the two in step.
        /// </summary>
        public int RecordNumber { get; set; }
    }

    /// <summary>
    /// Every member is nullable, so a field that was not supplied stays null instead of reading as
    /// 0; Type and CollectType are 16-bit ints.
    /// </summary>
    public class GuideCollectObject
    {
        public string CurencyCode { get; set; }

        public Int16? Type { get; set; }

        public Int16? CollectType { get; set; }

        public double? CollectAmount { get; set; }

        public double? LocalAmount { get; set; }
    }

    /// <summary>
    /// Each date filter is a begin/end pair of non-nullable DateTime values that default to
    /// DateTime.MinValue when unset. The int ids default to 0, and among the ids only saleregion is
    /// nullable, so it alone can express "not given" as null.
    /// </summary>
    public class GetGuideBalanceReportFilter
        {
        public int TourId { get; set; }
        public DateTime SellBegin { get; set; }
        public DateTime SellEnd { get; set; }
        public DateTime TdBegin { get; set; }
        public DateTime TdEnd { get; set; }
        public DateTime ColDateBegin { get; set; }
        public DateTime ColDateEnd { get; set; }
        public int SubRegionId { get; set; }
        public int GuideId { get; set; }
        public string CollectPerson { get; set; }
        public string code1 { get; set; }
        public string code2 { get; set; }
        public string code3 { get; set; }
        public int TourPacketId { get; set; }
        public int OperatorId { get; set; }
        public int TourGroupId { get; set; }
        public int RegionGroupId { get; set; }
        public int HotelGroupId { get; set; }
        public bool Refund { get; set; }
        public int HotelId { get; set; }
        public bool IsGuideCollect { get; set; }
        public int? saleregion { get; set; }
        public string acc { get; set; }
        public bool AccCheck { get; set; }
    }

    public class SliderModuleResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string PhotoPath { get; set; }

        public string ExternalUrl { get; set; }

    }

    public class ImageSizeObject
    {
        public int With { get; set; }
        public int Height { get; set; }
    }

    /// <summary>
    /// Image content travels as a byte array in Resim, next to path, size and target fields; every
    /// nullable member except with and height starts as null.
    /// </summary>
    public class ImageObject
    {
        public string category { get; set; }
        public byte[] Resim { get; set; }

        public string Path { get; set; }

        public int Id { get; set; }

        public int? HotelId { get; set; }

        public int? HotelRoomTypeId { get; set; }

        public bool? IsB2C { get; set; }

        public string SizeName { get; set; }
        public bool? SetTinySize { get; set; }

        public int? with { get; set; }
        public int? height { get; set; }

        public string WebApiAdress { get; set; }

        public string DbName { get; set; }

        /// <summary>
        /// Sets both dimensions to 0 instead of leaving them null, so a fresh object reports an
        /// explicit 0 by 0 size until values are assigned.
        /// </summary>
        public ImageObject()
        {
            this.with = 0;
            this.height = 0;
        }
    }



    /// <summary>
    /// transfer fiyat hesaplamasi icin gerekli parametreler
    /// </summary>
    public class TransferPriceForVehicleRequest
    {
        /// <summary>
        /// TransferType is a byte, so it holds only the range 0 to 255.
        /// </summary>
        public int ReservationId { get; set; }
        public byte TransferType { get; set; }
        public List<int> Reservations { get; set; }
        public List<int> Customers { get; set; }
        /// <summary>
        /// Both lists are created empty here, so callers can Add ids without a null check;
        /// ReservationId stays 0 until set.
        /// </summary>
        public TransferPriceForVehicleRequest()
        {
            Customers = new List<int>();
            Reservations = new List<int>();
        }
    }


    /// <summary>
    /// None of the lists here is created by a constructor, so each stays null until assigned;
    /// paxbegin and paxend form an int range pair that defaults to 0 and 0.
    /// </summary>
    public class VehicleManagementRequest
    {
        public DateTime TourBegin { get; set; }

        public DateTime TourEnd { get; set; }

        public int CreateType { get; set; }

        public int paxbegin { get; set; }

        public int paxend { get; set; }

        /// <summary>
        /// Bölgeler
        /// </summary>
        public List<int> Region { get; set; }

        /// <summary>
        /// Araçlar
        /// </summary>
        public List<int> Vehicles { get; set; }

        /// <summary>
        /// Araç Tipleri
        /// </summary>
        public List<int> VehicleTypes { get; set; }

        /// <summary>
        /// Alt Bölgeler
        /// </summary>
        public List<int> SubRegion { get; set; }

        public List<int> Guides { get; set; }

        public int TrfGrupId { get; set; }


    }

    public class VehicleCostFilter
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Company { get; set; }

        public int VehicleType { get; set; }

        public List<int> Vehicles { get; set; }

        public int  RegionId { get; set; }
        public int OperatorId { get; set; }
        public int DepartmentId { get; set; }


        /// <summary>
        /// Only Vehicles is pre-created; the dates default to DateTime.MinValue and the ids to 0.
        /// </summary>
        public VehicleCostFilter()
        {
            Vehicles = new List<int>();
        }
    }


    /// <summary>
    /// One vehicle's forecast row, with Seat as a count that is always present and Capacity as a
    /// count that may be missing.
    /// </summary>
    public class VehicleForeCastReport
    {
        public string CompanyName { get; set; }

        public string Plate { get; set; }

        public string VehicleCode { get; set; }

        public int? Capacity { get; set; }

        public int Seat { get; set; }

        /// <summary>
        /// Recomputed on every read and never stored. A null or non-positive Capacity fails the
        /// lifted comparison, so the result is 0 and no division by zero happens. Math.Round's
        /// default rounds halves to even: Seat 1 of Capacity 8 is 12.5 and gives 12, while Seat 3
        /// of 8 is 37.5 and gives 38. Nothing clamps the value, so Seat 12 of Capacity 10 gives
        /// 120.
        /// </summary>
        public decimal Percentage
        {
            get
            {
                // Divided as a decimal, so Math.Round has the fraction: Seat 7 of Capacity 9 gives 78.
                return Capacity > 0 ? Math.Round((decimal)(Seat * 100) / Capacity.Value) : decimal.Zero;
            }
        }
    }

    public class TableShemaSetting
    {
        public List<string> Rows { get; set; }

        /// <summary>
        /// Rows starts as an empty list, so a new setting can take Add calls without a null check.
        /// </summary>
        public TableShemaSetting()
        {
            Rows = new List<string>();
        }
    }

    /// <summary>
    /// Each cost amount has its own currency string (Joker, VehicleRent, FuelCost, ExtraCost), so a
    /// row can mix currencies and adding amounts across them needs conversion first.
    /// </summary>
    public class VehicleCostReport
    {
        public string MeetingDate { get; set; }

        public int RecId { get; set; }

        public string ServiceType { get; set; }

        public string VehicleCode { get; set; }

        public int? TotalPax { get; set; }

        public string MeetingPlace { get; set; }
        public string MeetingTime { get; set; }

        public string RoutePlan { get; set; }

        public string OperationCode { get; set; }
        public string Plate { get; set; }

        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }

        public string GuideCode { get; set; }

        public string Department { get; set; }
        public string DutyCode { get; set; }

        public string Company { get; set; }

        public double Joker { get; set; }

        public string JokerCurrency { get; set; }

        public double VehicleRent { get; set; }

        /// <summary>
        /// Distance and Duration are nullable, so a row without them keeps null instead of 0.
        /// </summary>
        public double? Distance { get; set; }
        public int? Duration { get; set; }

        public string VehicleRentCurrency { get; set; }
        public double FuelCost { get; set; }

        public string FuelCostCurrency { get; set; }

        public double ExtraCost { get; set; }

        public string ExtraCostCurrency { get; set; }
    }

    public class GetPossRates
    {
        /// <summary>
        /// Doviz Koodu
        /// </summary>
        public String CurencyCode { get; set; }

        /// <summary>
        /// POS Icin Doviz Kuru
        /// </summary>
        public Double? PosCurrency { get; set; }

        /// <summary>
        /// Kur Degerlerinin Belirlendigi Tarih
        /// </summary>
        public DateTime? ExchangeDate { get; set; }

    }

    /// <summary>
    /// TotalPax is a separate stored int and is not computed from Adult, Child and Infant, so it
    /// matches their sum only when the producer sets it that way.
    /// </summary>
    public class mobiletourpax
    {
        public string TourName { get; set; }
        public string TourDate { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Infant { get; set; }
        public int TotalPax { get; set; }
    }

    /// <summary>
    /// Records one changed field of a voucher as old and new text, with the region before and after
    /// kept next to it.
    /// </summary>
    public class changedText
    {
        public string Voucher { get; set; }
        public string Field { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string OldRegion { get; set; }
        public string NewRegion { get; set; }
    }

    /// <summary>
    /// A transfer passenger row that combines customer identity, reservation, flight and vehicle
    /// details; the nullable members keep null when no value was supplied.
    /// </summary>
    public class TransferCustomers
    {
        public int? orderno { get; set; }

        public int? Country { get; set; }

        public int ReservationId { get; set; }

        public int Sira { get; set; }

        public int? Seperate { get; set; }

        public int? CustomerId { get; set; }

        public string Titler { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// byte? holds ages from 0 to 255, or null when the age is unknown.
        /// </summary>
        public byte? Age { get; set; }

        public string Voucher { get; set; }

        public int? ReservationDetailId { get; set; }

        public string TransferRemark { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Code1 { get; set; }

        public string Code2 { get; set; }

        public string Code3 { get; set; }

        public string Fax { get; set; }

        public string MobilPhone { get; set; }

        public string PassNo { get; set; }

        public string PassSerialNo { get; set; }

        public string Phone { get; set; }

        public string TcNo { get; set; }

        public int TourVehicleId { get; set; }

        public int RegionId { get; set; }

        public string ETDSCode { get; set; }

        public string Seat { get; set; }

        public string ExtraService { get; set; }

        public string VoucherRemark { get; set; }

        public string Operator { get; set; }

        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// Flight No
        /// </summary>
        public string Flight { get; set; }

        /// <summary>
        /// Geliş Otel Adı
        /// </summary>
        public string ArrHotel { get; set; }

        /// <summary>
        /// Dönüş Otel Adı
        /// </summary>
        public string DepHotel { get; set; }

        public string TransferType { get; set; }

        public string FlightTime { get; set; }

        public string OperationRemark { get; set; }

        public string GroupCode { get; set; }

        public string VehicleRemark { get; set; }

        public string Plate { get; set; }

        public string TrGuide { get; set; }

        public string TrGuideCode { get; set; }

        /// <summary>
        /// IsCame is a plain bool defaulting to false, while the matching IsCameDate stays null
        /// until a time is recorded.
        /// </summary>
        public bool IsCame { get; set; }

        public string Comment { get; set; }

        public DateTime? IsCameDate { get; set; }

        public string PhoneNumber { get; set; }

        public bool NoShow { get; set; }

        public string ArrTrfRegion { get; set; }

        public bool CIPSend { get; set; }

        public int? Terminal { get; set; }

        /// <summary>
        /// Taşıma Tarihi
        /// </summary>
        public DateTime? FlightDate { get; set; }
        /// <summary>
        /// Sadece Transfer Reportı
        /// </summary>
        public bool OnlyTransfer { get; set; }
    }

    /// <summary>
    /// Detayları Toplar
    /// </summary>
    public class ProformaDetailTotals
    {
        /// <summary>
        /// Satır Numarları
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// Para Birimi Bazındaki Fiyat
        /// </summary>
        public double? Amount { get; set; }

        /// <summary>
        /// Paraa Brimi Kodu
        /// </summary>
        public String Currency { get; set; }

        public int Sira { get; set; }
    }

    /// <summary>
    /// Sira is Int64 here while other classes use int for Sira; Age and CalcAge are separate byte?
    /// values, and nothing here ties one to the other.
    /// </summary>
    public class ProformaCustomer
    {
        public int RecId { get; set; }

        public string Titler { get; set; }

        /// <summary>
        /// Ad
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Soyad
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Dogum Tarihi
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Yaşı
        /// </summary>
        public byte? Age { get; set; }

        /// <summary>
        /// Adı
        /// </summary>
        public string Name { get; set; }

        public Int64 Sira { get; set; }

        public byte? CalcAge { get; set; }
    }

    public class RoomOrderReport
    {
        /// <summary>
        /// Rezervasyon Fisi Yazdırılma Tarihi
        /// </summary>
        public DateTime? PrintDate { get; set; }

        /// <summary>
        /// Transfer Dahil Alis Tutari
        /// </summary>
        public double? BuyAmount { get; set; }

        public string BuyCurrency { get; set; }

        /// <summary>
        /// Otel Onay
        /// </summary>
        public string HtConfirme { get; set; }

        /// <summary>
        /// Company and User are types declared outside this code; C# is case-sensitive, so User is
        /// a different type from the lowercase user class above.
        /// </summary>
        public Company Company { get; set; }

        public User user { get; set; }

        /// <summary>
        /// Eb:Early Booking 
        /// </summary>
        public string EB { get; set; }

        /// <summary>
        /// Print.State
        /// </summary>
        public string PrintState { get; set; }

        public DateTime? BuySaleDate { get; set; }

        public DateTime? SaleDate { get; set; }

        public string ReservationStatus { get; set; }

        public string OperatorName { get; set; }

        public int HotelId { get; set; }

        public int ReservationId { get; set; }

        public string RezType { get; set; }

        public string OdaTipi { get; set; }

        public string CocOdaTipi { get; set; }
        public string Kontejyan { get; set; }

        public string Gelis { get; set; }

        public DateTime? UcsSaat { get; set; }

        public string Donus { get; set; }

        public DateTime? DonusSaat { get; set; }

        public DateTime? BirthDate { get; set; }
        public byte? Age { get; set; }

        /// <summary>
        /// Room and passenger counts are short? and may be null; Toplam is stored separately and is
        /// not computed from Adult, Child and Baby.
        /// </summary>
        public short? RoomNumber { get; set; }

        public short? Adult { get; set; }

        public short? Child { get; set; }

        public short? Baby { get; set; }

        public short? Toplam { get; set; }

        public int? DetailRecId { get; set; }

        public int RecRecId { get; set; }
        public string Voucher { get; set; }


        public DateTime? CheckinDate { get; set; }

        public DateTime? CheckOutDate { get; set; }

        public int? Day { get; set; }

        public short? OrderNumber { get; set; }

        public string Name { get; set; }

        public string Unvan { get; set; }

        public string CompAdi { get; set; }

        public string CompTel1 { get; set; }

        public string CompFax { get; set; }

        /// <summary>
        /// CompLogo and OpLogo carry raw image bytes on the report row itself, not a path to them.
        /// </summary>
        public byte[] CompLogo { get; set; }

        public byte[] OpLogo { get; set; }

        public string HotelName { get; set; }

        public string HotelFax { get; set; }

        public string HotelTel { get; set; }

        public string HotelRemark { get; set; }

        public string OperatorRemark { get; set; }

        public string Remark { get; set; }

        public string TransferRemark { get; set; }

        public string CountryName { get; set; }

        public string RTCode { get; set; }

        public string RTRemark { get; set; }

        public string BoardCode { get; set; }

        public string BoardName { get; set; }

        public string OperatorCode { get; set; }

    }

    /// <summary>
    /// param and DetailIds are not created by a constructor, so both stay null until assigned.
    /// </summary>
    public class RoomOrderFilter
    {
        public int RecId { get; set; }

        public List<byte> param { get; set; }

        /// <summary> 
        ///Sadece secili olan detail satirlari gosterilsin
        /// </summary>
        public List<int> DetailIds { get; set; }

        /// <summary>
        /// A bool that defaults to false; the filter object itself does not check it against the
        /// contents of DetailIds.
        /// </summary>
        public bool GetSelectedDetails { get; set; }
    }

    /// <summary>
    /// Rezervasyon Proforma Sipariş Fişi Satırları
    /// </summary>
    public class ProformaDetail
    {
        public int? Sira { get; set; }

        public string CurencyCode { get; set; }

        public string PacketName { get; set; }

        /// <summary>
        /// Para Birimi Bazındaki Kişi Başı Fiyat
        /// </summary>
        public double? Amount { get; set; }

        /// <summary>
        /// Para Birimi Bazındaki Toplam Fiyat
        /// </summary>
        public double? Total { get; set; }

        /// <summary>
        /// Euro Bazında Kişi Başı Fiyat
        /// </summary>
        public double? PP { get; set; }

        /// <summary>
        /// Geceleme and RoomNumber are nullable counts that stay null when the detail row has none.
        /// </summary>
        public int? Geceleme { get; set; }

        public short? RoomNumber { get; set; }

        public int RecId { get; set; }

        public string Remark { get; set; }

        public DateTime? PayDate { get; set; }

        public double? PayPercent { get; set; }

        public double? PacketPercent { get; set; }

        public short? PacketType { get; set; }

        public string PacketRemark { get; set; }

        public short? Adult { get; set; }

        public short? Child { get; set; }

        public short? Baby { get; set; }

        /// <summary>
        /// O Güne Ait Euro Kuru
        /// </summary>
        public double? TLExcange { get; set; }

        public string ServiceTypeRemark { get; set; }

        public string ServiceTypeCode { get; set; }

        /// <summary>
        /// SalePrice and B2bPrice are non-nullable doubles that default to 0, unlike the nullable
        /// Amount, Total and PP above, so a missing price cannot be told apart from zero.
        /// </summary>
        public double SalePrice { get; set; }

        public double B2bPrice { get; set; }
    }

    /// <summary>
    /// Proforma Sipariş Fişine Ait Sayfa Alt Toplamları
    /// </summary>
    public class ProformaTotals
    {
        /// <summary>
        /// Döviz Kodu
        /// </summary>
        public string CurencyCode { get; set; }

        /// <summary>
        /// Konaklama Toplamı
        /// </summary>
        public double? Konaklama { get; set; }

        /// <summary>
        /// Extra Turlar Toplamı
        /// </summary>
        public double? Extra { get; set; }

        /// <summary>
        /// Acenta İndirimi
        /// </summary>
        public double? AccDiscount { get; set; }

        /// <summary>
        /// El Koyma
        /// </summary>
        public double? Handing { get; set; }

        /// <summary>
        /// Transfer İndirim Tutarı
        /// </summary>
        public double? TrfDiscount { get; set; }

        /// <summary>
        /// Fatura Farkı
        /// </summary>
        public double? Faturafarki { get; set; }

        /// <summary>
        /// Each total is a nullable double, so a component that was never filled reads as null
        /// instead of 0, and arithmetic on it gives null.
        /// </summary>
        public double? HotelExtra { get; set; }

        /// <summary>
        /// Transfer Toplamı
        /// </summary>
        public double? Transfer { get; set; }

        /// <summary>
        /// Geliş Transfer Toplamı
        /// </summary>
        public double? ArrivalTransfer { get; set; }

        /// <summary>
        /// Dönüş Transfer Toplamı
        /// </summary>
        public double? DepartureTransfer { get; set; }

        /// <summary>
        /// Sipariş Fişi Toplam Tutarı
        /// </summary>
        public double? Total { get; set; }

        /// <summary>
        /// Sipariş Fişi Toplam Tutarı USD Bazında
        /// </summary>
        public double? USD { get; set; }

        /// <summary>
        /// EUR, TL and GBP sit beside USD as separate nullable totals; nothing here converts one
        /// currency into another.
        /// </summary>
        public double? EUR { get; set; }

        public double? TL { get; set; }

        public double? GBP { get; set; }

        public int RecId { get; set; }

        /// <summary>
        /// B2BTourPacketPrice is another nullable amount kept apart from Total.
        /// </summary>
        public double? B2BTourPacketPrice { get; set; }
    }

    /// <summary>
    /// Proforma Sipariş Fişine Ait Dönemsel Dağılım Bilgileri
    /// </summary>
    public class ProformaPayment
    {
        /// <summary>
        /// Detay Satırı
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// Peşin Ön Ödeme Son Ödeme
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Ödenecek Tutar Yüzdelik Oranı
        /// </summary>
        public double? Percent { get; set; }

        /// <summary>
        /// Amount is a non-nullable double defaulting to 0, while Percent is nullable, so a row can
        /// carry an amount with no percentage.
        /// </summary>
        public double Amount { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// Ödeme Tarihi
        /// </summary>
        public DateTime? PayDate { get; set; }

        /// <summary>
        /// PaymentType is a free string kept apart from Type, and neither is checked against a
        /// fixed set of values.
        /// </summary>
        public string PaymentType { get; set; }
    }
}
#pragma warning restore 1591
