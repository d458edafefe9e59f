/*
 * Wraps server list and lookup queries in callback-style methods. Each one builds a RestRequest
 * with a matching builder from the same partial class, awaits the body as a string from the shared
 * Client, and turns it into the declared type with Newtonsoft.Json and the shared
 * JsonSerializerSettings. It then passes the result to the success delegate. Every method is async
 * void, so the caller gets control back at the first await and learns of completion only through
 * success. Failures during the request, the parsing or the callback cannot be caught around the
 * call; they go to the captured synchronization context instead.
 */
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
     
    public partial class RestClient
    {
        /// <summary>
        /// Runs the build, fetch, parse and callback sequence that every method below repeats. The
        /// await has no ConfigureAwait(false). When a synchronization context is present, such as a
        /// UI thread, deserialization and success therefore run back on that context.
        /// </summary>
        public async void GetHotelTimelistAsync(int TourId, Action<List<HotelTime>> success)
        {
            // TourId is forwarded unchanged, with no check in this method.
            RestRequest req = GetHotelTimelistRestRequest(TourId);
            // Only the response body as a string is kept. Nothing here reads the status code or
            // headers, so whatever text the server returns is what gets parsed.
            string cnt = await this.Client.GetContentAsync(req);

            // A body that is the JSON literal null yields a null list, which is passed on to
            // success as is. Malformed JSON makes DeserializeObject throw, and success is then
            // never called.
            List<HotelTime> result = JsonConvert.DeserializeObject<List<HotelTime>>(cnt, JsonSerializerSettings);
            // success runs inside this method's continuation, so an exception thrown by the
            // callback also escapes through async void rather than reaching the caller.
            success(result);
        }

        /// <summary>
        /// Even for a single charge the result is parsed as a list of supplier invoices, so an
        /// empty JSON array arrives as an empty list, not as null.
        /// </summary>
        public async void GetInvoiceByChargeAsync(int ChargeId, Action<List<SupplierInvoice>> success)
        {
            RestRequest req = GetInvoiceByChargeRestRequest(ChargeId);
            string cnt = await this.Client.GetContentAsync(req);

            List<SupplierInvoice> result = JsonConvert.DeserializeObject<List<SupplierInvoice>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Parameterless lookups such as this one fetch the whole set on every call. No caching
        /// happens in these methods, so repeated calls repeat the request.
        /// </summary>
        public async void GetLanguagelistAsync(Action<List<Language>> success)
        {
            RestRequest req = GetLanguagelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Language> result = JsonConvert.DeserializeObject<List<Language>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetMainRegionlistAsync(Action<List<MainRegion>> success)
        {
            RestRequest req = GetMainRegionlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<MainRegion> result = JsonConvert.DeserializeObject<List<MainRegion>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetMarketlistAsync(Action<List<Market>> success)
        {
            RestRequest req = GetMarketlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Market> result = JsonConvert.DeserializeObject<List<Market>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Same flow as the other parameterless lists. Several calls may be in flight at once on
        /// the same client, and their callbacks can fire in any order.
        /// </summary>
        public async void GetMeetingPlacelistAsync(Action<List<MeetingPlace>> success)
        {
            RestRequest req = GetMeetingPlacelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<MeetingPlace> result = JsonConvert.DeserializeObject<List<MeetingPlace>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetOperatorlistAsync(Action<List<Operator>> success)
        {
            RestRequest req = GetOperatorlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Operator> result = JsonConvert.DeserializeObject<List<Operator>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetOperatorPriceGroupListAsync(Action<List<OperatorPriceGroup>> success)
        {
            RestRequest req = GetOperatorPriceGroupListRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<OperatorPriceGroup> result = JsonConvert.DeserializeObject<List<OperatorPriceGroup>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The five filters are passed positionally, in the same order, to the builder. buysale is
        /// a short and packetBindingStyle a byte, so callers holding int values must cast. Swapping
        /// two int arguments such as hotelID and seasonId still compiles.
        /// </summary>
        public async void GetOrderPacketListAsync(short buysale, int hotelID, int contractId, byte packetBindingStyle, int seasonId, Action<List<Combination>> success)
        {
            RestRequest req = GetOrderPacketListRestRequest(buysale, hotelID, contractId, packetBindingStyle, seasonId);
            string cnt = await this.Client.GetContentAsync(req);

            List<Combination> result = JsonConvert.DeserializeObject<List<Combination>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetProductlistAsync(Action<List<Product>> success)
        {
            RestRequest req = GetProductlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Product> result = JsonConvert.DeserializeObject<List<Product>>(cnt, JsonSerializerSettings);
            success(result);

        }

        public async void GetRegionlistAsync(Action<List<Region>> success)
        {
            RestRequest req = GetRegionlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Region> result = JsonConvert.DeserializeObject<List<Region>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// flightCode and companyId go to GetFlightListRestRequest, whose name differs from this
        /// method's. A null flightCode is passed through untouched.
        /// </summary>
        public async void GetFlightsAsync(string flightCode, int companyId, Action<List<Flight>> success)
        {
            RestRequest req = GetFlightListRestRequest(flightCode, companyId);
            string cnt = await this.Client.GetContentAsync(req);

            List<Flight> result = JsonConvert.DeserializeObject<List<Flight>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The builder used here is GetIntegrationUsersRequest. It is the only builder in this
        /// class whose name lacks the RestRequest suffix, which matters when searching for it.
        /// </summary>
        public async void GetIntegrationUsersAsync(Action<List<IntegrationUser>> success)
        {
            RestRequest req = GetIntegrationUsersRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<IntegrationUser> result = JsonConvert.DeserializeObject<List<IntegrationUser>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetRoutePlanningListAsync(Action<List<RoutePlanning>> success)
        {
            RestRequest req = GetRoutePlanningListRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<RoutePlanning> result = JsonConvert.DeserializeObject<List<RoutePlanning>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetServiceTypeListAsync(Action<List<ServiceType>> success)
        {
            RestRequest req = GetServiceTypeListRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<ServiceType> result = JsonConvert.DeserializeObject<List<ServiceType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Unlike the list methods, the body is parsed as a single ErrorSetting object. A JSON
        /// array body makes DeserializeObject throw instead of producing a result.
        /// </summary>
        public async void GetErrorSettingAsync(Action<ErrorSetting> success)
        {
            RestRequest req = GetErrorSettingRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            ErrorSetting result = JsonConvert.DeserializeObject<ErrorSetting>(cnt, JsonSerializerSettings);
            success(result);

        }

        /// <summary>
        /// The builder name starts lower-case (getGridSettingListRestRequest), and userCode is
        /// forwarded as given, null included.
        /// </summary>
        public async void GetGridSettingListAsync(string userCode, Action<List<GridSetting>> success)
        {
            RestRequest req = getGridSettingListRestRequest(userCode);
            string cnt = await this.Client.GetContentAsync(req);

            List<GridSetting> result = JsonConvert.DeserializeObject<List<GridSetting>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Fetches one grid's settings keyed by user, form and grid name. A JSON null body reaches
        /// success as null, so callers must handle a missing setting.
        /// </summary>
        public async void GetGridSettingAsync(string userCode, string formName, string gridName, Action<GridSetting> success)
        {
            RestRequest req = getGridSettingRestRequest(userCode, formName, gridName);
            string cnt = await this.Client.GetContentAsync(req);

            GridSetting result = JsonConvert.DeserializeObject<GridSetting>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Parses a single ResCrossFormatInfo for one record id and field name pair rather than a
        /// list.
        /// </summary>
        public async void GetResCrossFormatInfoAsync(int resCrossMainRecId, string fieldName, Action<ResCrossFormatInfo> success)
        {
            var req = GetResCrossFormatInfoRestRequest(resCrossMainRecId, fieldName);
            string cnt = await this.Client.GetContentAsync(req);

            ResCrossFormatInfo result = JsonConvert.DeserializeObject<ResCrossFormatInfo>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetResCrossListAsync(Action<List<ResCrossMain>> success)
        {
            RestRequest req = GetResCrossListRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<ResCrossMain> result = JsonConvert.DeserializeObject<List<ResCrossMain>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Both this method and GetRoomTypelistAllAsync parse List&lt;RoomType&gt;. They differ
        /// only in the builder they call, so which room types come back is decided by the request,
        /// not by this code.
        /// </summary>
        public async void GetRoomTypelistAsync(Action<List<RoomType>> success)
        {
            RestRequest req = GetRoomTypelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<RoomType> result = JsonConvert.DeserializeObject<List<RoomType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetRoomTypelistAllAsync(Action<List<RoomType>> success)
        {
            RestRequest req = GetRoomTypelistAllRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<RoomType> result = JsonConvert.DeserializeObject<List<RoomType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// stayDate is forwarded as a full DateTime. Whether the time part matters depends on how
        /// getCalnevexCustomerInfoListRestRequest formats it.
        /// </summary>
        public async void getCalnevexCustomerInfoListAsync(int calnevexHotelId, DateTime stayDate, Action<List<CalnevexCustomerInfo>> success)
        {
            // calnevexHotelId and stayDate are handed to the builder exactly as received. This
            // method does no time zone or DateTime.Kind conversion.
            RestRequest req = getCalnevexCustomerInfoListRestRequest(calnevexHotelId, stayDate);
            string cnt = await this.Client.GetContentAsync(req);

            List<CalnevexCustomerInfo> result = JsonConvert.DeserializeObject<List<CalnevexCustomerInfo>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetSeasonlistAsync(Action<List<Season>> success)
        {
            RestRequest req = GetSeasonlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Season> result = JsonConvert.DeserializeObject<List<Season>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetServicelistAsync(Action<List<Service>> success)
        {
            RestRequest req = GetServicelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Service> result = JsonConvert.DeserializeObject<List<Service>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetShoplistAsync(Action<List<Shop>> success)
        {
            RestRequest req = GetShoplistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Shop> result = JsonConvert.DeserializeObject<List<Shop>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Buy0Sale1 is an Int16 forwarded unchanged; nothing here restricts it to 0 or 1.
        /// </summary>
        public async void GetShopPricelistByShopAsync(int ShopId, Int16 Buy0Sale1, Action<List<ShopPrice>> success)
        {
            RestRequest req = GetShopPricelistByShopRestRequest(ShopId, Buy0Sale1);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<ShopPrice>>(cnt, JsonSerializerSettings);
            success(result);

        }

        public async void GetSubRegionlistAsync(Action<List<SubRegion>> success)
        {
            RestRequest req = GetSubRegionlistRestRequest();
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<SubRegion>>(cnt, JsonSerializerSettings);
            success(result);

        }

        public async void GetSupplierlistAsync(Action<List<Supplier>> success)
        {
            RestRequest req = GetSupplierlistRestRequest();
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Supplier>>(cnt, JsonSerializerSettings);
            success(result);

        }

        /// <summary>
        /// SupplierPriceId and BuySale are forwarded in that order. Unlike the shop variant above,
        /// the buy/sale flag here is an int, not an Int16.
        /// </summary>
        public async void GetSupplierPricelistBySupplierAsync(int SupplierPriceId, int BuySale, Action<List<SupplierPrice>> success)
        {
            RestRequest req = GetSupplierPricelistBySupplierRestRequest(SupplierPriceId, BuySale);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<SupplierPrice>>(cnt, JsonSerializerSettings);
            success(result);

        }

        /// <summary>
        /// GuideId is nullable and is passed through as null when absent. The add-date pair is not
        /// checked for order here, so a begin date after the end date goes to the server as is.
        /// </summary>
        public async void GetTicketInfoAddlistAsync(DateTime AddDateBegin, DateTime AddDateEnd, int? GuideId, bool Calculate, Action<List<TicketAddInfo>> success)
        {
            RestRequest req = GetTicketInfoAddlistRestRequest(AddDateBegin, AddDateEnd, GuideId, Calculate);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<TicketAddInfo>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// OwnerId is the only filter. GetTicketQuicklistAsync takes the same argument but uses a
        /// different builder and parses Ticket rather than TicketInfo.
        /// </summary>
        public async void GetTicketInfolistAsync(int OwnerId, Action<List<TicketInfo>> success)
        {
            RestRequest req = GetTicketInfolistRestRequest(OwnerId);
            string cnt = await this.Client.GetContentAsync(req);

            List<TicketInfo> result = JsonConvert.DeserializeObject<List<TicketInfo>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// tourDate is an int, not a DateTime, and is forwarded unchanged to the builder.
        /// </summary>
        public async void GetTicketlistAsync(int tourDate, Action<List<Ticket>> success)
        {
            RestRequest req = GetTicketlistRestRequest(tourDate);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Ticket>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Nine filters pass positionally. With many adjacent int and DateTime parameters, a swap
        /// compiles without error, for example GuideId with ChfGuide, or the tour date pair with
        /// the sales date pair. Call sites therefore need care.
        /// </summary>
        public async void GetTicketlistBetweenDateAsync(DateTime TourDateBegin, DateTime TourDateEnd, int TourId, int TdSubRegion, DateTime SalesDateBegin, DateTime SalesDateEnd, int GuideId, int ChfGuide, int HotelId, Action<List<Ticket>> success)
        {
            RestRequest req = GetTicketlistBetweenDateRestRequest(TourDateBegin, TourDateEnd, TourId, TdSubRegion, SalesDateBegin, SalesDateEnd, GuideId, ChfGuide, HotelId);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Ticket>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// RecDateBegin and RecDateEnd are forwarded in that order without any range check here.
        /// </summary>
        public async void GetTicketOwnerlistAsync(DateTime RecDateBegin, DateTime RecDateEnd, Action<List<TicketOwner>> success)
        {
            RestRequest req = GetTicketOwnerlistRestRequest(RecDateBegin, RecDateEnd);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<TicketOwner>>(cnt, JsonSerializerSettings);
            success(result);
        }


        /// <summary>
        /// The body is parsed as a bare decimal rather than a list or object, and that single
        /// number is all success receives.
        /// </summary>
        public async void getTicketPriceAsync(Ticket oTicket, Action<decimal> success)
        {
            RestRequest req = getTicketPriceRestRequest(oTicket);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<decimal>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTicketQuicklistAsync(int OwnerId, Action<List<Ticket>> success)
        {
            RestRequest req = GetTicketQuicklistRestRequest(OwnerId);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Ticket>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// success sits in the middle of the parameter list, before SaleBegin and SaleEnd, so
        /// callers must supply the two sale dates after the callback argument.
        /// </summary>
        public async void GetTicketsWithVehicleAsync(int tourId, int regionId, DateTime beginDate, DateTime endDate, int TourGroupId, int regionGroupId, int Cancel, string OperatorIds, int OperatorGroupId, Action<List<Ticket>> success, DateTime SaleBegin, DateTime SaleEnd)
        {
            // When forwarded, SaleBegin and SaleEnd move ahead of where the callback sat. A fixed
            // 0 is appended as the builder's last argument; this method never passes any other
            // value there.
            RestRequest req = GetTicketsWithVehicleRestRequest(tourId, regionId, beginDate, endDate, TourGroupId, regionGroupId, Cancel, OperatorIds, OperatorGroupId, SaleBegin, SaleEnd, 0);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Ticket>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// All filters arrive in one TicketWithvehicleRequest object, which is handed to the
        /// builder as is instead of being unpacked here.
        /// </summary>
        public async void GetTicketsWithVehicleForProductAsync(TicketWithvehicleRequest request, Action<List<Ticket>> success)
        {
            var req = GetTicketsWithVehicleForProductRestRequest(request);
            var cnt = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<Ticket>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Parses a single Tour for recId. GetTourlistAsync, by contrast, sends its own request and
        /// parses the whole list.
        /// </summary>
        public async void GetTourAsync(int recId, Action<Tour> success)
        {
            RestRequest req = GetTourRestRequest(recId);
            string cnt = await this.Client.GetContentAsync(req);

            Tour result = JsonConvert.DeserializeObject<Tour>(cnt, JsonSerializerSettings);
            success(result);

        }
        /// <summary>
        /// Same flow as the other lists. Every method below the overview follows this pattern, so a
        /// change to parsing or error handling has to be repeated in each one.
        /// </summary>
        public async void GetTourAnnouncelistAsync(Action<List<TourAnnouncement>> success)
        {
            RestRequest req = GetTourAnnouncelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<TourAnnouncement> result = JsonConvert.DeserializeObject<List<TourAnnouncement>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTourChargelistByTourAsync(int TourId, Action<List<TourCharge>> success)
        {
            RestRequest req = GetTourChargelistByTourRestRequest(TourId);
            string cnt = await this.Client.GetContentAsync(req);

            List<TourCharge> result = JsonConvert.DeserializeObject<List<TourCharge>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The seven filters are forwarded in identical order. The builder call is wrapped across
        /// two lines but passes the same values one to one.
        /// </summary>
        public async void getTourDateListAsync(DateTime beginDate, DateTime endDate, int SubRegionId, int SubRegionIdGrp,
            int TourId, int TourIdGrp, int GuideId, Action<List<TourDate>> success)
        {
            RestRequest req = getTourDateListRestRequest(beginDate, endDate, SubRegionId, SubRegionIdGrp, TourId, TourIdGrp,
                GuideId);
            var content = await this.Client.GetContentAsync(req);

            var result = JsonConvert.DeserializeObject<List<TourDate>>(content, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The id lists hold nullable ints, and the list references are handed to the builder. A
        /// null list or a null entry is forwarded without any check here.
        /// </summary>
        public async void GetTourDateListForServiceAsync(List<int?> RegionIdes, List<int?> TourIdes, DateTime TourDateBegin, DateTime TourDateEnd, Action<List<TourDate>> success)
        {
            RestRequest req = GetTourDateListForServiceRestRequest(RegionIdes, TourIdes, TourDateBegin, TourDateEnd);
            string cnt = await this.Client.GetContentAsync(req);

            List<TourDate> result = JsonConvert.DeserializeObject<List<TourDate>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTourlistAsync(Action<List<Tour>> success)
        {
            RestRequest req = GetTourlistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<Tour> result = JsonConvert.DeserializeObject<List<Tour>>(cnt, JsonSerializerSettings);
            success(result);

        }

        /// <summary>
        /// TourId selects the tour. The returned list holds whatever the server sends for it, and
        /// an empty array becomes an empty list.
        /// </summary>
        public async void GetTourPricelistByTourAsync(int TourId, Action<List<TourPrice>> success)
        {
            RestRequest req = GetTourPricelistByTourRestRequest(TourId);
            string cnt = await this.Client.GetContentAsync(req);

            List<TourPrice> result = JsonConvert.DeserializeObject<List<TourPrice>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTourQuotationlistByTourAsync(int TourId, Action<List<TourQuotation>> success)
        {
            RestRequest req = GetTourQuotationlistByTourRestRequest(TourId);
            string cnt = await this.Client.GetContentAsync(req);

            List<TourQuotation> result = JsonConvert.DeserializeObject<List<TourQuotation>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTourShoplistByTourAsync(int TourId, Action<List<TourShop>> success)
        {
            RestRequest req = GetTourShoplistByTourRestRequest(TourId);
            string cnt = await this.Client.GetContentAsync(req);

            List<TourShop> result = JsonConvert.DeserializeObject<List<TourShop>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetTourTypelistAsync(Action<List<TourType>> success)
        {
            RestRequest req = GetTourTypelistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<TourType> result = JsonConvert.DeserializeObject<List<TourType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Parameterless like the other table lookups; the full set is fetched each time this is
        /// called.
        /// </summary>
        public async void GetTourVehicleCostDeflistAsync(Action<List<TourVehicleCostDef>> success)
        {
            RestRequest req = GetTourVehicleCostDeflistRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<TourVehicleCostDef> result = JsonConvert.DeserializeObject<List<TourVehicleCostDef>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Parses one User for userCode. When the server answers with JSON null, success receives
        /// null rather than an empty user.
        /// </summary>
        public async void getUserByCodeAsync(string userCode, Action<User> success)
        {
            RestRequest req = getUserByCodeRestRequest(userCode);
            string cnt = await this.Client.GetContentAsync(req);

            User result = JsonConvert.DeserializeObject<User>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Last of the wrappers, with the same flow and failure behaviour as the rest: an error in
        /// fetching, parsing or the callback escapes through async void instead of reaching the
        /// caller.
        /// </summary>
        public async void GetUserGroupListAsync(Action<List<UserGroup>> success)
        {
            RestRequest req = GetUserGroupListRestRequest();
            string cnt = await this.Client.GetContentAsync(req);

            List<UserGroup> result = JsonConvert.DeserializeObject<List<UserGroup>>(cnt, JsonSerializerSettings);
            success(result);
        }
    }

}
