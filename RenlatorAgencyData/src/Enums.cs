/*
 * Declares the general enums and one interface for this namespace. Many enums carry extra names
 * that alias another member's value, and several reuse a name with a different number than a
 * sibling enum, so conversions between them must go by name. Members with no explicit zero make an
 * unset field undefined.
 */
namespace Renlator.Agency.Data
{
    /// <summary>
    /// Values run 0 to 16 with no gaps, so (AccomodationType)7 is ADL7; 17 or more is not a defined
    /// member.
    /// </summary>
    public enum AccomodationType
    {
        None = 0,
        SNG = 1,
        DBL = 2,
        TRP = 3,
        QDLP = 4,
        ADL5 = 5,
        ADL6 = 6,
        ADL7 = 7,
        ADL8 = 8,
        ADL9 = 9,
        ADL10 = 10,
        ADL11 = 11,
        ADL12 = 12,
        ADL13 = 13,
        ADL14 = 14,
        ADL15 = 15,
        ADL16 = 16,
    }

    /// <summary>
    /// Cancel jumps to 6, so 4 and 5 are undefined. Yes is 1 here but ConfirmType.Yes is 2, so
    /// AgencyConfirmType.Yes cast to ConfirmType gives Pending.
    /// </summary>
    public enum AgencyConfirmType
    {
        Yes = 1,
        No = 2,
        Pending = 3,
        Cancel = 6,
    }

    public enum B2Cmoduletype
    {
        B2Cmenuyonetimi = 1,
        B2Cgovdeyonetimi = 2,
        B2Cyanmenuyonetimi = 3,
        Turmenuyonetimi = 4,
        Turgovdeyonetimi = 5,
        Turyanmenuyonetimi = 6,
    }

    /// <summary>
    /// Stored as a byte and has no zero, so an unset value is undefined.
    /// </summary>
    public enum ClassType : byte
    {
        Main = 1,
        Sub = 2,
        All = 3,
    }

    public enum ConfigType
    {
        Contract = 0,
        Package = 1,
        Transfer = 2,
        StopSale = 3,
        ContractSearch = 4
    }

    public enum ConfirmType
    {
        Pending = 1,
        Yes = 2,
        No = 3,
    }

    public enum CurrCalcTypeObject
    {
        Buying = 0,

        Selling = 1,

        EffectiveBuying = 2,

        EffectiveSelling = 3
    }

    /// <summary>
    /// Bg is 0, so an unset integration type reads as Bg.
    /// </summary>
    public enum CustomerIntegrationType
    {
        Bg = 0,

        Atcore = 1,

        Renlator = 2,

        InTourist = 3,

        TezTour = 4,

        Zenvilia = 5,

        Juniper = 6,

        Nucleus = 7
    }

    /// <summary>
    /// Arrival is 0 here and in TransferRoundType, but TransferType below has Arrival at 1, so a
    /// cast between them swaps arrival and departure.
    /// </summary>
    public enum DirectionType
    {
        Arrival = 0,
        Departure = 1,
        SubTransfer = 2,
    }

    public enum EventEditType
    {
        EventType = 0,
        EventStatus = 1,
        ActionType = 2,
        ActionStatus = 3,
    }

    public enum FlightContractType
    {
        All = 0,

        Contract = 1,

        Discount = 2,

        Insurance = 3,

        Markup = 4,

        Comission = 5,

        JustBasePrices = 6,

        OtherServices = 7,
    }

    public enum GroupHotel
    {
        Hotel = 0,
        Group = 1
    }

    /// <summary>
    /// Every implementer must expose a getter and setter for all nine members, seven of them
    /// strings and two ints.
    /// </summary>
    public interface IIntegrationConfig
    {
        string AppName { get; set; }

        string BaseUrl { get; set; }

        string Username { get; set; }

        string Password { get; set; }

        string Config { get; set; }

        int ConfiqId { get; set; }

        int OperatorId { get; set; }

        string FilePath { get; set; }

        string FileUrl { get; set; }
    }

    public enum InformationType
    {
        Ok = 0,
        Warning = 1,
        Error = 2,
    }

    /// <summary>
    /// Backed by a byte with values 1 to 8; 0 is undefined.
    /// </summary>
    public enum InvoiceServiceType : byte
    {
        Accommodation = 1,
        Transfer = 2,
        PacketExtra = 3,
        HotelExtra = 4,
        InvoiceDifference = 5,
        AccommodationDiscount = 6,
        TransferDiscount = 7,
        HandingFee = 8,
    }

    public enum JourneyType
    {
        Flight = 0,
        Hotel = 1,
        Region = 2,
    }

    public enum LogDetail
    {
        PacketRooms = 0,
        Boards = 1,
        Combination = 2,
        Period = 3,
        Operators = 4,
        Default = 5,
    }

    public enum MatchType
    {
        Hotel = 0,
        Board = 1,
        HotelRoomType = 2,
        Currency = 3,
        Season = 4,
    }

    public enum PackageServiceType
    {
        Hotel = 1,
        Flight = 2,
        Transfer = 3,
        Insurance = 4
    }

    /// <summary>
    /// Values are out of order (Sent 1, All 2, Pending 3), and NotSent and Sending alias Pending
    /// and InProgress; ToString on a value shared by two names may return either one.
    /// </summary>
    public enum PacketSendStatus
    {
        InProgress = -1,
        Pending = 3,
        Sent = 1,
        All = 2,
        NotSent = Pending,
        Sending = InProgress,
        // The partner's answers: it took the record, or refused it.
        Received = 4,
        Success = 5,
        Error = 6,
    }

    public enum PacketStyle
    {
        AKS = 1,
        LS = 2,
        HM = 3,
        SN = 4,
        CAKS = 5,
        OP = 6,
        TB = 7,
        EX = 8,
        DP = 9,
        Bonus = 10
    }

    /// <summary>
    /// Skips 5 (Bs is 6), so (PacketType)5 is undefined.
    /// </summary>
    public enum PacketType
    {
        Spo = 0,
        Eb = 1,
        Kb = 2,
        Day = 3,
        Op = 4,
        Bs = 6
    }

    public enum ParamGroupType
    {
        Hotel = 0,
        Operator = 1,
        Region = 2,
        SubRegion = 3
    }

    public enum PerformanceGroupType
    {
        ChiefGuide = 0,
        Hotel = 1,
        Guide = 2
    }

    /// <summary>
    /// Shares numbers 0 to 4 with RegionType for the same names, so those cast across unchanged;
    /// HotelGroup (5) and MenuGroup (6) have no RegionType counterpart.
    /// </summary>
    public enum PlaceCategory
    {
        Hotel = 3,
        Region = 1,
        SubRegion = 2,
        MainRegion = 0,
        Country = 4,
        HotelGroup = 5,
        MenuGroup = 6
    }

    public enum PriceCalculationType
    {
        BuyPrice = 0,
        SalePrice = 1,
        AllPrice = 2,
        TransferPrice = 3,
        Task = 4
    }

    public enum ProductType : byte
    {
        Hotel = 0,
        Product = 1,
        Golf = 2
    }

    public enum RegionType
    {
        MainRegion = 0,
        Region = 1,
        SubRegion = 2,
        Hotel = 3,
        Country = 4,
    }

    public enum RoundTypeInfo
    {
        NotRound = 0,
        Ceiling = 1,
        Floor = 2,
        Round = 3,
    }

    public enum SaleType
    {
        None = 0,
        StopSale = 1,
        FreeSale = 2,
    }

    /// <summary>
    /// The alias names share a value with their target, so a switch cannot list both Added and
    /// Insert as case labels; the compiler rejects the duplicate constant.
    /// </summary>
    public enum State
    {
        Unchanged = 0,
        Added = 1,
        Modified = 2,
        Deleted = 3,
        Selected = 4,
        New = Added,
        Insert = Added,
        Update = Modified,
        Updated = Modified,
        Delete = Deleted,
        // States of an action log: the request was sent, the answer came back.
        Request = 5,
        RequestSended = Request,
        Response = 6,
        ResponseReceived = Response,
    }

    public enum SupplierPriceTypeObject
    {
        Kisi_Basi = 0,

        Sabit_Fiyat = 1
    }

    public enum TicketChargeSaveType
    {
        Default = 0,
        Normal = 1,
        Manuel = 2,
    }

    public enum TourCalcTypeObject
    {
        Default = 0,

        PerPersonPrice = 1,
    }

    public enum TransferRoundType
    {
        Arrival = 0,
        Deperture = 1,
        All = 2,
    }

    /// <summary>
    /// Departure is 0 and Arrival is 1, the reverse of DirectionType and TransferRoundType; the
    /// …Transfer names are aliases.
    /// </summary>
    public enum TransferType
    {
        Departure = 0,
        Arrival = 1,
        DepartureTransfer = Departure,
        ArrivalTransfer = Arrival
    }

    /// <summary>
    /// Declared out of numeric order; Diger is 0, so an unset value reads as Diger.
    /// </summary>
    public enum VehicleTaskType
    {
        Arrival = 2,

        AraTransfer = 1,

        Diger = 0,

        Dagitma = 3,

        Departure = 4,

        Toplama = 5,

        Tur = 6
    }

    public enum WaitingResSelect
    {
        All = 0,

        None = 1,

        OptionDate = 2,

        Stop = 3,

        Valuable = 4,

        BuyDate = 5,

        BuyDateClearOthers = 6,
    }

    /// <summary>
    /// Asc is 0, so an unset order is ascending.
    /// </summary>
    public enum WebOrder
    {
        Asc = 0,

        Desc = 1,
    }

    public enum WebOrderColumn
    {
        HotelName = 0,

        Board = 1,

        RoomType = 2,

        Price = 3,
    }

    public enum WebTourType
    {
        Kategori = 0,

        Alt_Kategori = 1,

        Tur_Aciklamalari = 2,

        Tur_Programi = 3,

        Location = 4,

        Tab = 5
    }

    public enum WhatsAppMessageType
    {
        Text = 0,

        Link = 1,

        Image = 2,

        Media = 3
    }
}
