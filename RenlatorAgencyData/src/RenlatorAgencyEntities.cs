#pragma warning disable 1591

namespace Renlator.Agency.Data
{
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Web;
    
    /// <summary>
    /// Derives from DbContext, so constructing an instance sets every DbSet property below to a
    /// live set for its entity type. Entities loaded through those sets stay in the context's
    /// change tracker until disposal, so a long-lived instance such as the per-request one from
    /// Current grows with every tracking query. DbContext is not thread-safe, so one instance
    /// should be used from one thread at a time.
    /// </summary>
    public class RenlatorAgencyEntities : DbContext
    {
        /// <summary>
        /// Uses the configuration entry named "RenlatorAgencyEntities". This is the constructor the
        /// Current property relies on, and it keeps Entity Framework's default settings for
        /// tracking, loading and validation.
        /// </summary>
        public RenlatorAgencyEntities()
            : base("name=RenlatorAgencyEntities")
        {
        }

        /// <summary>
        /// Entity Framework calls this only when it has to build the model from the entity classes,
        /// which happens when the connection entry carries no mapping metadata of its own. Throwing
        /// here makes such a setup fail on the first use of the context. Entity Framework therefore
        /// never infers tables and columns from the classes, and the named connection entries must
        /// supply the model mapping.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Keep this throw whenever the set list changes: a new entity set has to be added to
            // the mapping that the connection entry loads, not configured in this method.
            throw new UnintentionalCodeFirstException();
        }
        
        /// <summary>
        /// DbContext assigns each of these public settable properties at construction. A LINQ query
        /// on one becomes SQL that runs when the query is enumerated, and Add or Remove only stage
        /// rows until SaveChanges. Each entity type must also exist in the mapped model, or the
        /// first use of its set throws.
        /// </summary>
        public DbSet<AccommodationType> AccommodationTypes { get; set; }
        public DbSet<AgencyLog> AgencyLogs { get; set; }
        public DbSet<AgencyNotification> AgencyNotifications { get; set; }
        public DbSet<AgencyReport> AgencyReports { get; set; }
        public DbSet<Authority> Authorities { get; set; }
        public DbSet<Bank> Banks { get; set; }
        public DbSet<Board> Boards { get; set; }
        public DbSet<BoardCost> BoardCosts { get; set; }
        public DbSet<CodeCaption> CodeCaptions { get; set; }
        public DbSet<CodeDefault> CodeDefaults { get; set; }
        public DbSet<Collect> Collects { get; set; }
        public DbSet<CollectPayment> CollectPayments { get; set; }
        public DbSet<Commission> Commissions { get; set; }
        public DbSet<CommissionFilter> CommissionFilters { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<ConReleaseRoom> ConReleaseRooms { get; set; }
        public DbSet<ContQuotaAcc> ContQuotaAccs { get; set; }
        public DbSet<ContQuotaMarket> ContQuotaMarkets { get; set; }
        public DbSet<ContQuotaOperator> ContQuotaOperators { get; set; }
        public DbSet<ContQuotaOperatorList> ContQuotaOperatorLists { get; set; }
        public DbSet<ContQuotaOpGroup> ContQuotaOpGroups { get; set; }
        public DbSet<ContQuotaRoom> ContQuotaRooms { get; set; }
        public DbSet<Contract> Contracts { get; set; }
        public DbSet<ContractCatalog> ContractCatalogs { get; set; }
        public DbSet<ContractDocument> ContractDocuments { get; set; }
        public DbSet<ContractLetter> ContractLetters { get; set; }
        public DbSet<ContractMarket> ContractMarkets { get; set; }
        public DbSet<ContractOperator> ContractOperators { get; set; }
        public DbSet<ContractOperatorDif> ContractOperatorDifs { get; set; }
        public DbSet<ContractOperatorGroup> ContractOperatorGroups { get; set; }
        public DbSet<ContractOperatorList> ContractOperatorLists { get; set; }
        public DbSet<ContractPeriod> ContractPeriods { get; set; }
        public DbSet<ContractQuota> ContractQuotas { get; set; }
        public DbSet<ContractRelease> ContractReleases { get; set; }
        public DbSet<ContractRoomPrice> ContractRoomPrices { get; set; }
        public DbSet<ContractRoomType> ContractRoomTypes { get; set; }
        public DbSet<ContractSaleQuota> ContractSaleQuotas { get; set; }
        public DbSet<Country> Countries { get; set; }
        public DbSet<CountryGroup> CountryGroups { get; set; }
        public DbSet<CrossBoard> CrossBoards { get; set; }
        public DbSet<CrossHotelOperator> CrossHotelOperators { get; set; }
        public DbSet<CrossRegion> CrossRegions { get; set; }
        public DbSet<Currency> Currencies { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerShopping> CustomerShoppings { get; set; }
        public DbSet<DefaultDate> DefaultDates { get; set; }
        /// <summary>
        /// The property keeps the spelling DeleteInfoes, and several sets below follow the same
        /// pattern, so callers must use each name exactly as written.
        /// </summary>
        public DbSet<DeleteInfo> DeleteInfoes { get; set; }
        public DbSet<Driver> Drivers { get; set; }
        public DbSet<ErrorSetting> ErrorSettings { get; set; }
        public DbSet<ExchangeRate> ExchangeRates { get; set; }
        public DbSet<ExtraPrice> ExtraPrices { get; set; }
        public DbSet<Feature> Features { get; set; }
        public DbSet<Featurelocalization> Featurelocalizations { get; set; }
        public DbSet<Flight> Flights { get; set; }
        public DbSet<FlightCompany> FlightCompanies { get; set; }
        public DbSet<FlightDetail> FlightDetails { get; set; }
        public DbSet<FlightPackageCustomPrice> FlightPackageCustomPrices { get; set; }
        public DbSet<FlightPackageDefaultPrice> FlightPackageDefaultPrices { get; set; }
        public DbSet<FlightPackage> FlightPackages { get; set; }
        public DbSet<FormGroup> FormGroups { get; set; }
        public DbSet<FormGroupDetail> FormGroupDetails { get; set; }
        public DbSet<GridSetting> GridSettings { get; set; }
        public DbSet<GroupCard> GroupCards { get; set; }
        public DbSet<GroupPanelRight> GroupPanelRights { get; set; }
        public DbSet<GroupRow> GroupRows { get; set; }
        public DbSet<Guide> Guides { get; set; }
        public DbSet<GuideCollectDetail> GuideCollectDetails { get; set; }
        public DbSet<GuideCollectOwner> GuideCollectOwners { get; set; }
        public DbSet<GuideHotelInfo> GuideHotelInfoes { get; set; }
        public DbSet<GuideHotelSale> GuideHotelSales { get; set; }
        public DbSet<GuideInfoTime> GuideInfoTimes { get; set; }
        public DbSet<GuideType> GuideTypes { get; set; }
        public DbSet<GuidLanguage> GuidLanguages { get; set; }
        public DbSet<HandingFee> HandingFees { get; set; }
        public DbSet<Hotel> Hotels { get; set; }
        public DbSet<HotelCategory> HotelCategories { get; set; }
        public DbSet<HotelChildAge> HotelChildAges { get; set; }
        public DbSet<HotelCompany> HotelCompanies { get; set; }
        public DbSet<HotelFeature> HotelFeatures { get; set; }
        public DbSet<HotelGroup> HotelGroups { get; set; }
        public DbSet<HotelRoomType> HotelRoomTypes { get; set; }
        public DbSet<HotelTime> HotelTimes { get; set; }
        public DbSet<InsurancePackage> InsurancePackages { get; set; }
        public DbSet<InsurancePrice> InsurancePrices { get; set; }
        public DbSet<InvoiceCalcControl> InvoiceCalcControls { get; set; }
        public DbSet<InvoiceMatch> InvoiceMatches { get; set; }
        public DbSet<Language> Languages { get; set; }
        public DbSet<LoginInfo> LoginInfoes { get; set; }
        public DbSet<MainRegion> MainRegions { get; set; }
        public DbSet<ManuelCharge> ManuelCharges { get; set; }
        public DbSet<Market> Markets { get; set; }
        public DbSet<MeetingPlace> MeetingPlaces { get; set; }
        public DbSet<OnlyTransfer> OnlyTransfers { get; set; }
        public DbSet<OnlyTransferCustomer> OnlyTransferCustomers { get; set; }
        public DbSet<OperationPrice> OperationPrices { get; set; }
        public DbSet<OperationPriceDetail> OperationPriceDetails { get; set; }
        public DbSet<OperatorAirPort> OperatorAirPorts { get; set; }
        public DbSet<OperatorEmail> OperatorEmails { get; set; }
        public DbSet<OperatorLogo> OperatorLogoes { get; set; }
        public DbSet<OperatorPriceGroup> OperatorPriceGroups { get; set; }
        public DbSet<Packet> Packets { get; set; }
        public DbSet<PacketAccAdultPrice> PacketAccAdultPrices { get; set; }
        public DbSet<PacketAccommodationType> PacketAccommodationTypes { get; set; }
        public DbSet<PacketBoardCost> PacketBoardCosts { get; set; }
        public DbSet<PacketChild> PacketChilds { get; set; }
        public DbSet<PacketDay> PacketDays { get; set; }
        public DbSet<PacketFreeDay> PacketFreeDays { get; set; }
        public DbSet<PacketMarket> PacketMarkets { get; set; }
        public DbSet<PacketOperator> PacketOperators { get; set; }
        public DbSet<PacketOperatorGroup> PacketOperatorGroups { get; set; }
        public DbSet<PacketOperatorList> PacketOperatorLists { get; set; }
        public DbSet<PacketPeriod> PacketPeriods { get; set; }
        public DbSet<PacketRoomPrice> PacketRoomPrices { get; set; }
        public DbSet<PacketRoomType> PacketRoomTypes { get; set; }
        public DbSet<PacketsCombination> PacketsCombinations { get; set; }
        public DbSet<PacketsOrder> PacketsOrders { get; set; }
        public DbSet<PacketSpecialOrder> PacketSpecialOrders { get; set; }
        public DbSet<PacketSpOperatorList> PacketSpOperatorLists { get; set; }
        public DbSet<PacketSpoRoomType> PacketSpoRoomTypes { get; set; }
        public DbSet<PackettOperatorDif> PackettOperatorDifs { get; set; }
        public DbSet<Parameter> Parameters { get; set; }
        public DbSet<PivotReport> PivotReports { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductCross> ProductCrosses { get; set; }
        public DbSet<Region> Regions { get; set; }
        public DbSet<ResCrossChangeList> ResCrossChangeLists { get; set; }
        public DbSet<ResCrossExcludeList> ResCrossExcludeLists { get; set; }
        public DbSet<ResCrossFormatInfo> ResCrossFormatInfoes { get; set; }
        public DbSet<ResCrossIncludeList> ResCrossIncludeLists { get; set; }
        public DbSet<ResCrossMain> ResCrossMains { get; set; }
        public DbSet<ResDailyDetail> ResDailyDetails { get; set; }
        public DbSet<Reservation> Reservations { get; set; }
        /// <summary>
        /// Property names here are not uniformly plural: this one is singular, so check the exact
        /// name when writing a query against it.
        /// </summary>
        public DbSet<ReservationB2BMarkup> ReservationB2BMarkup { get; set; }
        public DbSet<ReservationCustomer> ReservationCustomers { get; set; }
        public DbSet<ReservationDetail> ReservationDetails { get; set; }
        public DbSet<ReservationPacket> ReservationPackets { get; set; }
        public DbSet<ResStopSale> ResStopSales { get; set; }
        public DbSet<RoomType> RoomTypes { get; set; }
        public DbSet<RouteDetail> RouteDetails { get; set; }
        public DbSet<RoutePlanning> RoutePlannings { get; set; }
        public DbSet<Season> Seasons { get; set; }
        public DbSet<Service> Services { get; set; }
        public DbSet<ServiceType> ServiceTypes { get; set; }
        public DbSet<Shop> Shops { get; set; }
        public DbSet<ShopCommission> ShopCommissions { get; set; }
        public DbSet<ShopCommissionDef> ShopCommissionDefs { get; set; }
        public DbSet<ShopCommissionParameter> ShopCommissionParameters { get; set; }
        public DbSet<ShopPrice> ShopPrices { get; set; }
        public DbSet<ShopTourProduct> ShopTourProducts { get; set; }
        public DbSet<SpecialOrderGroup> SpecialOrderGroups { get; set; }
        public DbSet<StopSaleMarket> StopSaleMarkets { get; set; }
        public DbSet<StopSaleOperator> StopSaleOperators { get; set; }
        public DbSet<StopSaleOperatorDif> StopSaleOperatorDifs { get; set; }
        public DbSet<StopSaleOperatorList> StopSaleOperatorLists { get; set; }
        public DbSet<StopSaleOpGroup> StopSaleOpGroups { get; set; }
        public DbSet<StopSaleRoom> StopSaleRooms { get; set; }
        public DbSet<SubRegion> SubRegions { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SupplierInvoice> SupplierInvoices { get; set; }
        public DbSet<SupplierPrice> SupplierPrices { get; set; }
        /// <summary>
        /// The entity type name is lower case, and the property uses the same casing; code refers
        /// to both as written.
        /// </summary>
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<TempReservation> TempReservations { get; set; }
        public DbSet<TempReservationCustomer> TempReservationCustomers { get; set; }
        public DbSet<TempReservationDetail> TempReservationDetails { get; set; }
        public DbSet<Ticket> Tickets { get; set; }
        public DbSet<TicketAdd> TicketAdds { get; set; }
        public DbSet<TicketCharge> TicketCharges { get; set; }
        public DbSet<TicketCommission> TicketCommissions { get; set; }
        public DbSet<TicketCustomer> TicketCustomers { get; set; }
        public DbSet<TicketOwner> TicketOwners { get; set; }
        public DbSet<TicketShop> TicketShops { get; set; }
        public DbSet<TicketShopCustomer> TicketShopCustomers { get; set; }
        public DbSet<Tour> Tours { get; set; }
        public DbSet<TourAnnouncement> TourAnnouncements { get; set; }
        public DbSet<TourCharge> TourCharges { get; set; }
        public DbSet<TourDate> TourDates { get; set; }
        public DbSet<TourDateLimit> TourDateLimits { get; set; }
        public DbSet<TourDateLockInfo> TourDateLockInfoes { get; set; }
        public DbSet<TourDatePacketLimit> TourDatePacketLimits { get; set; }
        public DbSet<TourPacket> TourPackets { get; set; }
        public DbSet<TourPrice> TourPrices { get; set; }
        public DbSet<TourQuotation> TourQuotations { get; set; }
        public DbSet<TourSalePermit> TourSalePermits { get; set; }
        public DbSet<TourShop> TourShops { get; set; }
        public DbSet<TourType> TourTypes { get; set; }
        public DbSet<TourVehicleCost> TourVehicleCosts { get; set; }
        public DbSet<TourVehicleCostDef> TourVehicleCostDefs { get; set; }
        public DbSet<TourVehicleTicket> TourVehicleTickets { get; set; }
        public DbSet<TransferArrivalHotel> TransferArrivalHotels { get; set; }
        public DbSet<TransferArrivalRegion> TransferArrivalRegions { get; set; }
        public DbSet<TransferArrivalRegionList> TransferArrivalRegionLists { get; set; }
        public DbSet<TransferArrivalSubRegion> TransferArrivalSubRegions { get; set; }
        public DbSet<TransferDepartureHotel> TransferDepartureHotels { get; set; }
        public DbSet<TransferDepartureRegion> TransferDepartureRegions { get; set; }
        public DbSet<TransferDepartureRegionList> TransferDepartureRegionLists { get; set; }
        public DbSet<TransferDepartureSubRegion> TransferDepartureSubRegions { get; set; }
        public DbSet<TransferHotelPrice> TransferHotelPrices { get; set; }
        public DbSet<TransferHotelRegion> TransferHotelRegions { get; set; }
        public DbSet<TransferHotelSubRegion> TransferHotelSubRegions { get; set; }
        public DbSet<TransferOperation> TransferOperations { get; set; }
        public DbSet<TransferPrice> TransferPrices { get; set; }
        public DbSet<TransferPriceDetail> TransferPriceDetails { get; set; }
        public DbSet<TransferPriceMarket> TransferPriceMarkets { get; set; }
        public DbSet<TransferPriceOperator> TransferPriceOperators { get; set; }
        public DbSet<TransferPriceOperatorDif> TransferPriceOperatorDifs { get; set; }
        public DbSet<TransferPriceOperatorGroup> TransferPriceOperatorGroups { get; set; }
        public DbSet<TransferPriceOperatorList> TransferPriceOperatorLists { get; set; }
        public DbSet<TransferVehicleDetail> TransferVehicleDetails { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<UserFormRight> UserFormRights { get; set; }
        public DbSet<UserGroup> UserGroups { get; set; }
        public DbSet<UserGroupFormRight> UserGroupFormRights { get; set; }
        public DbSet<UserGroupRight> UserGroupRights { get; set; }
        public DbSet<UserPanelRight> UserPanelRights { get; set; }
        public DbSet<UserRight> UserRights { get; set; }
        public DbSet<Vehicle> Vehicles { get; set; }
        public DbSet<VehicleCompany> VehicleCompanies { get; set; }
        public DbSet<VehicleType> VehicleTypes { get; set; }
        public DbSet<WebUser> WebUsers { get; set; }
        /// <summary>
        /// From this point the sets are no longer in alphabetical order, so search by type name
        /// rather than by position when looking for one.
        /// </summary>
        public DbSet<UserOperatorRight> UserOperatorRights { get; set; }
        public DbSet<UserRegionRight> UserRegionRights { get; set; }
        public DbSet<PacketTour> PacketTours { get; set; }
        public DbSet<CountryLocalization> CountryLocalizations { get; set; }
        public DbSet<BoardLocalization> BoardLocalizations { get; set; }
        public DbSet<PacketHotel> PacketHotels { get; set; }
        public DbSet<PacketHotelFormGroup> PacketHotelFormGroups { get; set; }
        public DbSet<PacketHotelList> PacketHotelLists { get; set; }
        public DbSet<PacketHotelRegion> PacketHotelRegions { get; set; }
        public DbSet<RoomTypeLocalization> RoomTypeLocalizations { get; set; }
        public DbSet<GuideInfo> GuideInfoes { get; set; }
        public DbSet<TourServiceFollow> TourServiceFollows { get; set; }
        public DbSet<WebTicketCross> WebTicketCrosses { get; set; }
        public DbSet<ReservationDetailCustomer> ReservationDetailCustomers { get; set; }
        public DbSet<GuideMobileKey> GuideMobileKeys { get; set; }
        public DbSet<UserSubRegionRight> UserSubRegionRights { get; set; }
        public DbSet<HotelOperatorService> HotelOperatorServices { get; set; }
        public DbSet<OperatorServiceAddress> OperatorServiceAddresses { get; set; }
        public DbSet<StopSaleRoomAccAccomodation> StopSaleRoomAccAccomodations { get; set; }
        public DbSet<ReservationSummary> ReservationSummaries { get; set; }
        public DbSet<ActionLog> ActionLogs { get; set; }
        public DbSet<PacketRelease> PacketReleases { get; set; }
        public DbSet<PacketReleaseRoom> PacketReleaseRooms { get; set; }
        public DbSet<GuideAddedServiceStock> GuideAddedServiceStocks { get; set; }
        public DbSet<ProductDailyPlan> ProductDailyPlans { get; set; }
        public DbSet<ProductPlanTemplate> ProductPlanTemplates { get; set; }
        public DbSet<ProductPlanTemplateDetail> ProductPlanTemplateDetails { get; set; }
        public DbSet<ServiceStockTrace> ServiceStockTraces { get; set; }
        public DbSet<ServiceStockTraceDetail> ServiceStockTraceDetails { get; set; }
        public DbSet<GolfReservation> GolfReservations { get; set; }
        public DbSet<GolfReservationCustomer> GolfReservationCustomers { get; set; }
        public DbSet<GolfReservationDetail> GolfReservationDetails { get; set; }
        /// <summary>
        /// The entity type name ContractIntegrationStatu differs from its property name
        /// ContractIntegrationStatus. The same holds for the other Statu types further down, and
        /// code must use each name as it stands.
        /// </summary>
        public DbSet<ContractIntegrationStatu> ContractIntegrationStatus { get; set; }
        public DbSet<PacketIntegrationStatu> PacketIntegrationStatus { get; set; }
        public DbSet<AgencyNote> AgencyNotes { get; set; }
        public DbSet<IntegrationOperatorPermission> IntegrationOperatorPermissions { get; set; }
        public DbSet<IntegrationUser> IntegrationUsers { get; set; }
        public DbSet<BlockedMacAddress> BlockedMacAddresses { get; set; }
        public DbSet<FuelCost> FuelCosts { get; set; }
        public DbSet<IntegrationServiceConfig> IntegrationServiceConfigs { get; set; }
        public DbSet<ContractCancelOperator> ContractCancelOperators { get; set; }
        public DbSet<PacketCancelOperator> PacketCancelOperators { get; set; }
        public DbSet<FreeRoom> FreeRooms { get; set; }
        public DbSet<FreeRoomDetail> FreeRoomDetails { get; set; }
        public DbSet<FreeRoomMarket> FreeRoomMarkets { get; set; }
        public DbSet<FreeRoomOperator> FreeRoomOperators { get; set; }
        public DbSet<FreeRoomOperatorDif> FreeRoomOperatorDifs { get; set; }
        public DbSet<FreeRoomOperatorGroup> FreeRoomOperatorGroups { get; set; }
        public DbSet<FreeRoomOperatorList> FreeRoomOperatorLists { get; set; }
        public DbSet<VehicleCostDetail> VehicleCostDetails { get; set; }
        public DbSet<TourVehicleAutoCost> TourVehicleAutoCosts { get; set; }
        public DbSet<MobileInfoCustomer> MobileInfoCustomers { get; set; }
        public DbSet<GolfPacket> GolfPackets { get; set; }
        public DbSet<GolfPacketCourse> GolfPacketCourses { get; set; }
        public DbSet<GolfPacketPeriod> GolfPacketPeriods { get; set; }
        public DbSet<FlightCapacity> FlightCapacities { get; set; }
        public DbSet<FlightDay> FlightDays { get; set; }
        public DbSet<FlightContract> FlightContracts { get; set; }
        public DbSet<FlightContractExceptOperator> FlightContractExceptOperators { get; set; }
        public DbSet<FlightContractMarket> FlightContractMarkets { get; set; }
        public DbSet<FlightContractOperator> FlightContractOperators { get; set; }
        public DbSet<FlightContractOperatorGroup> FlightContractOperatorGroups { get; set; }
        public DbSet<FlightContractOperatorList> FlightContractOperatorLists { get; set; }
        public DbSet<VehicleCost> VehicleCosts { get; set; }
        public DbSet<CostCompany> CostCompanies { get; set; }
        public DbSet<CostRenew> CostRenews { get; set; }
        public DbSet<FlightInsurance> FlightInsurances { get; set; }
        public DbSet<SpecialExchangeRate> SpecialExchangeRates { get; set; }
        public DbSet<MainClass> MainClasses { get; set; }
        public DbSet<SINFacilityType> SINFacilityTypes { get; set; }
        public DbSet<SINFeature> SINFeatures { get; set; }
        public DbSet<SINFeatureCategory> SINFeatureCategories { get; set; }
        public DbSet<SINHotelBillingInformation> SINHotelBillingInformations { get; set; }
        public DbSet<SINHotelCondition> SINHotelConditions { get; set; }
        public DbSet<SINHotelDescription> SINHotelDescriptions { get; set; }
        public DbSet<SINHotelFeature> SINHotelFeatures { get; set; }
        public DbSet<SINHotelGeneralInformation> SINHotelGeneralInformations { get; set; }
        public DbSet<SINPhoto> SINPhotoes { get; set; }
        public DbSet<SINRoomTypeFeature> SINRoomTypeFeatures { get; set; }
        public DbSet<SINRoomTypeTranslation> SINRoomTypeTranslations { get; set; }
        public DbSet<SINRoomType> SINRoomTypes { get; set; }
        /// <summary>
        /// These B2C sets, and the B2BTourPacket sets further down, also keep singular property
        /// names.
        /// </summary>
        public DbSet<B2CHotelModuleGroup> B2CHotelModuleGroup { get; set; }
        public DbSet<B2CHotelModuleGroupItem> B2CHotelModuleGroupItem { get; set; }
        public DbSet<B2CPage> B2CPage { get; set; }
        public DbSet<B2CSliderModule> B2CSliderModule { get; set; }
        public DbSet<PhotoSize> PhotoSizes { get; set; }
        public DbSet<B2CModuleGroupHotel> B2CModuleGroupHotel { get; set; }
        public DbSet<SocialNetwork> SocialNetworks { get; set; }
        public DbSet<WebTour> WebTours { get; set; }
        public DbSet<WebTourDeffination> WebTourDeffinations { get; set; }
        public DbSet<WebTourPhoto> WebTourPhotoes { get; set; }
        public DbSet<ReservationCollect> ReservationCollects { get; set; }
        public DbSet<ePayment> ePayments { get; set; }
        public DbSet<ePaymentTicket> ePaymentTickets { get; set; }
        public DbSet<ReservationContactDetail> ReservationContactDetails { get; set; }
        public DbSet<Operator> Operators { get; set; }
        public DbSet<B2CInformation> B2CInformation { get; set; }
        public DbSet<Subscriber> Subscribers { get; set; }
        public DbSet<GuideHotel> GuideHotels { get; set; }
        public DbSet<CrossFlight> CrossFlights { get; set; }
        public DbSet<CrossTransferType> CrossTransferTypes { get; set; }
        public DbSet<BankCollect> BankCollects { get; set; }
        public DbSet<CrossOperator> CrossOperators { get; set; }
        public DbSet<VehiclePeriod> VehiclePeriods { get; set; }
        public DbSet<TourVehicle> TourVehicles { get; set; }
        public DbSet<VehicleFuelFiche> VehicleFuelFiches { get; set; }
        public DbSet<CrossSeason> CrossSeasons { get; set; }
        public DbSet<VehicleKilometer> VehicleKilometers { get; set; }
        public DbSet<ShopCommissionFilter> ShopCommissionFilters { get; set; }
        public DbSet<VehicleRent> VehicleRents { get; set; }
        public DbSet<CrossRoomType> CrossRoomTypes { get; set; }
        public DbSet<CrossCurrency> CrossCurrencies { get; set; }
        public DbSet<CrossGuide> CrossGuides { get; set; }
        public DbSet<CrossTour> CrossTours { get; set; }
        public DbSet<TempTicket> TempTickets { get; set; }
        public DbSet<HotelGuide> HotelGuides { get; set; }
        public DbSet<DefaultRemark> DefaultRemarks { get; set; }
        public DbSet<IntegrationShopPermission> IntegrationShopPermissions { get; set; }
        public DbSet<HotelGuideDetail> HotelGuideDetails { get; set; }
        public DbSet<ShopVehicle> ShopVehicles { get; set; }
        public DbSet<TVCostDefDetail> TVCostDefDetails { get; set; }
        public DbSet<TransportVehicle> TransportVehicles { get; set; }
        public DbSet<TransportVehiclePrice> TransportVehiclePrices { get; set; }
        public DbSet<OnlyTransferExtraService> OnlyTransferExtraServices { get; set; }
        public DbSet<TransportNote> TransportNotes { get; set; }
        public DbSet<TempQuota> TempQuotas { get; set; }
        public DbSet<UETDSCustomer> UETDSCustomers { get; set; }
        public DbSet<City> Cities { get; set; }
        public DbSet<StopSaleSalableRoom> StopSaleSalableRooms { get; set; }
        public DbSet<ContractMinStay> ContractMinStays { get; set; }
        public DbSet<StoredDocument> StoredDocuments { get; set; }
        public DbSet<TempInvoice> TempInvoices { get; set; }
        public DbSet<VehicleDeposit> VehicleDeposits { get; set; }
        public DbSet<B2BTourPacket> B2BTourPacket { get; set; }
        public DbSet<B2BTourPacketDetail> B2BTourPacketDetail { get; set; }
        public DbSet<B2BTourPacketReservation> B2BTourPacketReservation { get; set; }
        public DbSet<PacketCombination> PacketCombinations { get; set; }
        public DbSet<B2BTourPacketOperator> B2BTourPacketOperator { get; set; }
        public DbSet<B2BTourPacketRegion> B2BTourPacketRegion { get; set; }
        public DbSet<DefaultPeriodTemplate> DefaultPeriodTemplates { get; set; }
        public DbSet<DefaultAccTypeDetail> DefaultAccTypeDetails { get; set; }
        public DbSet<DefaultAccTypeTemplate> DefaultAccTypeTemplates { get; set; }
        public DbSet<DefaultPeriodDetail> DefaultPeriodDetails { get; set; }
        public DbSet<OperatorPayment> OperatorPayments { get; set; }
        public DbSet<OperatorPaymentMatch> OperatorPaymentMatches { get; set; }
        public DbSet<IntegrationHotelPermission> IntegrationHotelPermissions { get; set; }
        public DbSet<CrossCountry> CrossCountries { get; set; }
        public DbSet<CabinClass> CabinClasses { get; set; }
        public DbSet<FlightDate> FlightDates { get; set; }
        public DbSet<FlightTicket> FlightTickets { get; set; }
        public DbSet<FlightTicketDetail> FlightTicketDetails { get; set; }
        public DbSet<FlightCompanyLogo> FlightCompanyLogoes { get; set; }
        public DbSet<RegionsDuration> RegionsDurations { get; set; }
        public DbSet<HotelPayment> HotelPayments { get; set; }
        public DbSet<HotelPaymentMatch> HotelPaymentMatches { get; set; }
        public DbSet<CallCenterParameter> CallCenterParameters { get; set; }
        public DbSet<TemplateOwner> TemplateOwners { get; set; }
        public DbSet<Template> Templates { get; set; }
        public DbSet<Translation> Translations { get; set; }
        public DbSet<TranslationKey> TranslationKeys { get; set; }
        public DbSet<UserLanguage> UserLanguages { get; set; }
        public DbSet<TempFenriroTicket> TempFenriroTickets { get; set; }
        public DbSet<ReservationExtraService> ReservationExtraServices { get; set; }
        public DbSet<StopSaleBoard> StopSaleBoards { get; set; }
        public DbSet<EmailTemplate> EmailTemplates { get; set; }
        public DbSet<IntegrationTourPermission> IntegrationTourPermissions { get; set; }
        public DbSet<ReportSurveyAnswer> ReportSurveyAnswers { get; set; }
        public DbSet<ReportSurveyQuestion> ReportSurveyQuestions { get; set; }
        public DbSet<SurveyAnswer> SurveyAnswers { get; set; }
        public DbSet<SurveyCommentAction> SurveyCommentActions { get; set; }
        public DbSet<SurveyCommentDefination> SurveyCommentDefinations { get; set; }
        public DbSet<SurveyGroup> SurveyGroups { get; set; }
        public DbSet<SurveyOwner> SurveyOwners { get; set; }
        public DbSet<SurveyQrCode> SurveyQrCodes { get; set; }
        public DbSet<Survey> Surveys { get; set; }
        public DbSet<SurveySubGroup> SurveySubGroups { get; set; }
        public DbSet<CustomerAction> CustomerActions { get; set; }
        public DbSet<CustomerEvent> CustomerEvents { get; set; }
        public DbSet<CustomerActionStatu> CustomerActionStatus { get; set; }
        public DbSet<CustomerActionType> CustomerActionTypes { get; set; }
        public DbSet<CustomerEventStatu> CustomerEventStatus { get; set; }
        public DbSet<CustomerEventType> CustomerEventTypes { get; set; }
        public DbSet<MessageLog> MessageLogs { get; set; }
        public DbSet<UserTracking> UserTrackings { get; set; }
        public DbSet<HotelAuthorizedOperatorList> HotelAuthorizedOperatorLists { get; set; }
        public DbSet<TicketPaymentLog> TicketPaymentLogs { get; set; }
        public DbSet<ConMinStayRoom> ConMinStayRooms { get; set; }
        public DbSet<StopSaleIntegrationStatu> StopSaleIntegrationStatus { get; set; }
        public DbSet<ContractCalculateOperator> ContractCalculateOperators { get; set; }
        /// <summary>
        /// TourExtras, TourPriceExtras and TicketExtras close the list. Any set added after them
        /// needs its type in the mapped model as well, or its first use throws.
        /// </summary>
        public DbSet<TourExtra> TourExtras { get; set; }
        public DbSet<TourPriceExtra> TourPriceExtras { get; set; }
        public DbSet<TicketExtra> TicketExtras { get; set; }

        /// <summary>
        /// Resolves dbName against the configuration's connection-string entries. Passing
        /// Reporting, for example, gives name=Reporting, and Entity Framework throws if no entry
        /// with that name exists rather than treating the text as a database name. Current never
        /// creates a context through this constructor, so only callers that construct one directly
        /// get the settings below.
        /// </summary>
        public RenlatorAgencyEntities(string dbName)
            : base(string.Format("name={0}", dbName))
        {
            // Runs one SQL statement on this context's connection right after construction, so the
            // session reads without waiting on locks other transactions hold. Rows seen this way
            // may belong to transactions that are later rolled back, so any query through this
            // context can return data that never becomes final. The setting applies to the
            // connection session the command ran on, so later queries only share it if they run on
            // that same session.
            // The connection is opened here and stays open for the life of the context, so every
            // later query runs on the same session.
            Database.Connection.Open();
            // Sent before the Configuration flags below are changed. If opening the connection or
            // this command throws, the exception leaves the constructor and no context reaches the
            // caller. The statement's effect stays tied to the session, which is why Dispose sends
            // the opposite statement before the connection is released.
            Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
            // With automatic change detection off, SaveChanges and the set methods no longer
            // compare tracked entities with their loaded values. Editing a property of a loaded
            // entity is therefore not saved unless ChangeTracker.DetectChanges is called or the
            // entry's state is set explicitly. Add, Remove and Attach still register their
            // entities.
            Configuration.AutoDetectChangesEnabled = false;
            // Navigation properties are not filled on first access. Related rows appear only when
            // a query uses Include or the entry is loaded explicitly; otherwise references stay
            // null and collections stay as the entity class left them.
            Configuration.LazyLoadingEnabled = false;
            // Materialized entities are instances of the plain entity classes rather than
            // runtime-generated subclasses. This rules out lazy loading and proxy-based change
            // tracking for this context, and it keeps each object's runtime type equal to its
            // declared type, which matters for serializers and type checks.
            Configuration.ProxyCreationEnabled = false;
            // SaveChanges skips Entity Framework's own validation of property values, such as
            // required fields and maximum lengths. Such rules are only enforced where the database
            // enforces them, and a violation comes back as an error from the update rather than as
            // a validation exception.
            Configuration.ValidateOnSaveEnabled = false;
        }

        /// <summary>
        /// The disposing check limits the reset to explicit disposal, when the connection object
        /// can still be used. The state check skips the command when nothing is open. A context
        /// from the parameterless constructor normally has its connection closed between
        /// operations, so the reset usually does not run for those instances; they never changed
        /// the level here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Restores the default isolation level before the session goes back to the pool.
            if (disposing && Database.Connection.State == ConnectionState.Open)
                Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ COMMITTED");
            // Runs last because the base class disposes the connection this context created from
            // its connection entry, after which the reset statement above could no longer be sent.
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// Returns the current DbContext from HttpContext.Items
        /// </summary>
        public static RenlatorAgencyEntities Current
        {
            // Requires a live HTTP request. HttpContext.Current is null outside one, for example
            // on a background thread, and the first member access on it then throws
            // NullReferenceException.
            get
            {
                // Starts as null and is always replaced by one of the two branches below. A new
                // instance is never null and the else branch only runs for a non-null entry, so
                // the getter never returns null.
                var context = default(RenlatorAgencyEntities);
                // HttpContext.Items lives for one request, so the __DbContext key gives each
                // request its own context while every caller within that request shares it. Only
                // this type may be stored under the key; anything else makes the cast in the else
                // branch throw InvalidCastException.
                if (HttpContext.Current.Items["__DbContext"] == null)
                {
                    // Built with the parameterless constructor, so the request-wide context keeps
                    // the server's default isolation, lazy loading, proxies, automatic change
                    // detection and validation. A context from the string constructor has all of
                    // these changed.
                    context = new RenlatorAgencyEntities();
                    // Stored before returning so the second and later reads of Current in this
                    // request take the else branch. For example, a query in one method and a
                    // SaveChanges in another both run against this one instance and its tracked
                    // entities.
                    HttpContext.Current.Items["__DbContext"] = context;
                }
                else
                    context = (RenlatorAgencyEntities)HttpContext.Current.Items["__DbContext"];

                // The returned instance is shared. Disposing it ends the context for every later
                // caller of Current in the same request, because Items still holds the disposed
                // object and hands it back.
                return context;
            }
        }
    }
}
#pragma warning restore 1591
