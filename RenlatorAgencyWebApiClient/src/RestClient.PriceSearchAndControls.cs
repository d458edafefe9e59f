/*
 * Wraps a set of agency web-service endpoints as synchronous calls on this partial RestClient:
 * hotel price searches, stay lists, shop and ticket checks, stop-sale queries and tour-date
 * deletions. A builder method creates a RestRequest with the endpoint path, sets JSON format and
 * the project JsonSerializer, and fills either URL tokens or a JSON body. The matching public
 * method runs that request through the shared Client. Most of them send any status other than 200
 * to HandleError and then deserialize Content with Newtonsoft.Json into the return type. The price
 * searches raise Client.Timeout before executing, and the boolean checks skip the status test and
 * parse Content directly with Convert.ToBoolean.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the request from filter through GetHotelPricesRestRequest, runs it, and returns
        /// the PriceList rows the server sends back.
        /// </summary>
        public List<PriceList> GetHotelPrices(SearchHotelsRequest filter)
        {
            var request = GetHotelPricesRestRequest(filter);
            // RestSharp reads Timeout in milliseconds, so 600000 gives the price search ten
            // minutes. The assignment changes the shared Client, so methods further down that do
            // not set Timeout run with whatever value it holds at that moment.
            Client.Timeout = 600000;
            var response = Client.Execute(request);

            // Any status other than 200 goes to HandleError, including other 2xx codes such as 201
            // or 204. The deserialization below runs only if HandleError returns.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Content is expected to be a JSON array, and Newtonsoft maps each element onto
            // PriceList by property name.
            var lstQuotaList = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Packs the flat parameter list into one SearchHotelsRequest and posts it as JSON to
        /// Reservation/SearchHotels. Parameters are copied one to one onto same-named properties,
        /// except useMongo, which becomes the integer 1 or 0, and realPax and calcChild, which land
        /// on RealPax and CalcChild. The trailing optional flags default to false and calcChild to
        /// 0, so callers that omit them still send those values in the body.
        /// </summary>
        private RestRequest SearchHotelsRestRequest(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime buySaleDate, int contractId, int mainRegionId, int subRegionId, List<short> adultAge, List<int> usedPacket, int contractId2, DateTime saleDate, byte honyMoon, int boardId, bool stopSale, bool release, bool quota, bool hotelFeature, int boardType, bool boardCost, bool arrTransfer, bool depTransfer, int arrTransferType, int depTransferType, int countryId, List<int> stdFam, bool customerRecord, List<int> roomTypes, List<int> boards, bool handingFee, int fromflightId, int toFlightId, string packetCode, string spoCode, bool IsAvailable, int TargetCurrencyId, byte realPax, List<int> hotelList, byte calcChild = 0, bool useMongo = false, bool OnlyMenAllowed = false, bool AdultOnly = false, bool NonMen = false, bool NonChild = false)
        {
            var request = new RestRequest("Reservation/SearchHotels", Method.POST);

            // RequestFormat and JsonSerializer are set before AddBody because RestSharp serializes
            // the body when AddBody is called, using the format and serializer present at that
            // moment.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // UseMongo is an int on the request, so the bool becomes 1 for true and 0 for false;
            // with the default useMongo = false the body carries 0. List arguments such as star,
            // childInfo, adultAge, roomTypes, boards and hotelList are assigned by reference, not
            // copied.
            var criManager = new SearchHotelsRequest()
            {
                UseMongo = useMongo ? 1 : 0,
                operatorId = operatorId,
                regionId = regionId,
                beginDate = beginDate,
                endDate = endDate,
                hotelId = hotelId,
                star = star,
                pax = pax,
                childs = childs,
                childInfo = childInfo,
                includeDetail = includeDetail,
                hotelRoomTypeId = hotelRoomTypeId,
                buySale = buySale,
                resDetailId = resDetailId,
                buySaleDate = buySaleDate,
                contractId = contractId,
                mainRegionId = mainRegionId,
                subRegionId = subRegionId,
                adultAge = adultAge,
                usedPacket = usedPacket,
                contractId2 = contractId2,
                saleDate = saleDate,
                honyMoon = honyMoon,
                boardId = boardId,
                stopSale = stopSale,
                release = release,
                quota = quota,
                hotelFeature = hotelFeature,
                boardType = boardType,
                boardCost = boardCost,
                arrTransfer = arrTransfer,
                depTransfer = depTransfer,
                arrTransferType = arrTransferType,
                depTransferType = depTransferType,
                countryId = countryId,
                stdFam = stdFam,
                customerRecord = customerRecord,
                roomTypes = roomTypes,
                boards = boards,
                handingFee = handingFee,
                fromflightId = fromflightId,
                toFlightId = toFlightId,
                packetCode = packetCode,
                spoCode = spoCode,
                IsAvailable = IsAvailable,
                TargetCurrencyId = TargetCurrencyId,
                RealPax = realPax,
                CalcChild = calcChild,
                hotelList = hotelList,
                OnlyMenAllowed = OnlyMenAllowed,
                AdultOnly = AdultOnly,
                NonMen = NonMen,
                NonChild = NonChild
            };

            // The whole criteria object becomes the JSON body, and this endpoint uses no URL
            // tokens.
            request.AddBody(criManager);
            return request;
        }        
        /// <summary>
        /// Public builder for the same Reservation/SearchHotels POST as SearchHotelsRestRequest,
        /// but it takes an already filled SearchHotelsRequest, so UseMongo and every other field
        /// are whatever the caller set. It only builds the request: SearchHotelPrice executes it,
        /// and a caller can also execute it through its own client.
        /// </summary>
        public RestRequest SearchHotelPriceRequest(SearchHotelsRequest request)
        {
            var restReq = new RestRequest("Reservation/SearchHotels", Method.POST);

            restReq.RequestFormat = DataFormat.Json;
            restReq.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // The request object is serialized as it stands; nothing here fills defaults or checks
            // its fields.
            restReq.AddBody(request);
            return restReq;
        }

        /// <summary>
        /// Runs the prebuilt SearchHotelsRequest with the same ten-minute timeout and error path as
        /// SearchHotels and returns the PriceList rows.
        /// </summary>
        public List<PriceList> SearchHotelPrice(SearchHotelsRequest request)
        {
            var restReq = SearchHotelPriceRequest(request);
            Client.Timeout = 600000;
            var response = Client.Execute(restReq);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Flat-parameter entry to the Reservation/SearchHotels search, which forwards its
        /// arguments in the same order to SearchHotelsRestRequest. Adding or reordering a parameter
        /// means changing both signatures and this call together. Many neighbouring parameters
        /// share the type int or bool, so a shift in order still compiles but sends values under
        /// the wrong property.
        /// </summary>
        public List<PriceList> SearchHotels(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime buySaleDate, int contractId, int mainRegionId, int subRegionId, List<short> adultAge, List<int> usedPacket, int contractId2, DateTime saleDate, byte honyMoon, int boardId, bool stopSale, bool release, bool quota, bool hotelFeature, int boardType, bool boardCost, bool arrTransfer, bool depTransfer, int arrTransferType, int depTransferType, int countryId, List<int> stdFam, bool customerRecord, List<int> roomTypes, List<int> boards, bool handingFee, int fromflightId, int toFlightId, string packetCode, string spoCode, bool IsAvailable, int TargetCurrencyId, byte realPax, List<int> hotelList, byte calcChild = 0, bool useMongo = false, bool OnlyMenAllowed= false, bool AdultOnly=false, bool NonMen=false, bool NonChild=false)
        {
            // The optional values at the end are passed by position, so calcChild must stay before
            // useMongo and the four flags must keep this order to match the builder's signature.
            var request = SearchHotelsRestRequest(operatorId, regionId, beginDate, endDate, hotelId, star, pax, childs, childInfo, includeDetail, hotelRoomTypeId, buySale, resDetailId, buySaleDate, contractId, mainRegionId, subRegionId, adultAge, usedPacket, contractId2, saleDate, honyMoon, boardId, stopSale, release, quota, hotelFeature, boardType, boardCost, arrTransfer, depTransfer, arrTransferType, depTransferType, countryId, stdFam, customerRecord, roomTypes, boards, handingFee, fromflightId, toFlightId, packetCode, spoCode, IsAvailable, TargetCurrencyId, realPax, hotelList, calcChild, useMongo,OnlyMenAllowed,AdultOnly,NonMen,NonChild);
            // Same ten-minute timeout as the other price searches, set on the shared Client before
            // executing.
            Client.Timeout = 600000;
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Builds the body the same way as SearchHotelsRestRequest but posts to
        /// Reservation/GetMongoPrice. It has no OnlyMenAllowed, AdultOnly, NonMen or NonChild
        /// parameters, so those properties are not assigned here and keep whatever values a new
        /// SearchHotelsRequest starts with.
        /// </summary>
        private RestRequest SearchHotelsMongoRestRequest(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime buySaleDate, int contractId, int mainRegionId, int subRegionId, List<short> adultAge, List<int> usedPacket, int contractId2, DateTime saleDate, byte honyMoon, int boardId, bool stopSale, bool release, bool quota, bool hotelFeature, int boardType, bool boardCost, bool arrTransfer, bool depTransfer, int arrTransferType, int depTransferType, int countryId, List<int> stdFam, bool customerRecord, List<int> roomTypes, List<int> boards, bool handingFee, int fromflightId, int toFlightId, string packetCode, string spoCode, bool IsAvailable, int TargetCurrencyId, byte realPax, List<int> hotelList, byte calcChild = 0, bool useMongo = false)
        {
            var request = new RestRequest("Reservation/GetMongoPrice", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // useMongo still defaults to false, so UseMongo is sent as 0 unless the caller passes
            // true, even though this request goes to a different endpoint.
            var criManager = new SearchHotelsRequest()
            {
                UseMongo = useMongo ? 1 : 0,
                operatorId = operatorId,
                regionId = regionId,
                beginDate = beginDate,
                endDate = endDate,
                hotelId = hotelId,
                star = star,
                pax = pax,
                childs = childs,
                childInfo = childInfo,
                includeDetail = includeDetail,
                hotelRoomTypeId = hotelRoomTypeId,
                buySale = buySale,
                resDetailId = resDetailId,
                buySaleDate = buySaleDate,
                contractId = contractId,
                mainRegionId = mainRegionId,
                subRegionId = subRegionId,
                adultAge = adultAge,
                usedPacket = usedPacket,
                contractId2 = contractId2,
                saleDate = saleDate,
                honyMoon = honyMoon,
                boardId = boardId,
                stopSale = stopSale,
                release = release,
                quota = quota,
                hotelFeature = hotelFeature,
                boardType = boardType,
                boardCost = boardCost,
                arrTransfer = arrTransfer,
                depTransfer = depTransfer,
                arrTransferType = arrTransferType,
                depTransferType = depTransferType,
                countryId = countryId,
                stdFam = stdFam,
                customerRecord = customerRecord,
                roomTypes = roomTypes,
                boards = boards,
                handingFee = handingFee,
                fromflightId = fromflightId,
                toFlightId = toFlightId,
                packetCode = packetCode,
                spoCode = spoCode,
                IsAvailable = IsAvailable,
                TargetCurrencyId = TargetCurrencyId,
                RealPax = realPax,
                CalcChild = calcChild,
                hotelList = hotelList
            };

            request.AddBody(criManager);
            return request;
        }
        /// <summary>
        /// Calls GetMongoPrice with the same criteria as SearchHotels but deserializes into
        /// HotelPriceLight instead of PriceList, so callers receive a different shape for the same
        /// search.
        /// </summary>
        public List<HotelPriceLight> SearchHotelsMongo(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime buySaleDate, int contractId, int mainRegionId, int subRegionId, List<short> adultAge, List<int> usedPacket, int contractId2, DateTime saleDate, byte honyMoon, int boardId, bool stopSale, bool release, bool quota, bool hotelFeature, int boardType, bool boardCost, bool arrTransfer, bool depTransfer, int arrTransferType, int depTransferType, int countryId, List<int> stdFam, bool customerRecord, List<int> roomTypes, List<int> boards, bool handingFee, int fromflightId, int toFlightId, string packetCode, string spoCode, bool IsAvailable, int TargetCurrencyId, byte realPax, List<int> hotelList, byte calcChild = 0, bool useMongo = false)
        {
            var request = SearchHotelsMongoRestRequest(operatorId, regionId, beginDate, endDate, hotelId, star, pax, childs, childInfo, includeDetail, hotelRoomTypeId, buySale, resDetailId, buySaleDate, contractId, mainRegionId, subRegionId, adultAge, usedPacket, contractId2, saleDate, honyMoon, boardId, stopSale, release, quota, hotelFeature, boardType, boardCost, arrTransfer, depTransfer, arrTransferType, depTransferType, countryId, stdFam, customerRecord, roomTypes, boards, handingFee, fromflightId, toFlightId, packetCode, spoCode, IsAvailable, TargetCurrencyId, realPax, hotelList, calcChild, useMongo);
            Client.Timeout = 600000;
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Content is expected to be a JSON array of HotelPriceLight objects.
            var lstQuotaList = JsonConvert.DeserializeObject<List<HotelPriceLight>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Sent as GET, which is RestSharp's default when no method is given, with StayDate and
        /// HotelId substituted into the query tokens of the resource path.
        /// </summary>
        private RestRequest RenlatorStayListRestRequest(DateTime StayDate, string HotelId)
        {
            var request = new RestRequest("Service1/RenlatorStayList?StayDate={StayDate}&HotelId={HotelId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // The date is formatted with the shared DateFormat pattern, like every other date
            // token in this class, so the server receives one consistent date text.
            request.AddUrlSegment("StayDate", StayDate.ToString(DateFormat));
            // HotelId is already a string, so ToString returns it unchanged; a null HotelId throws
            // NullReferenceException here before any request is sent.
            request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the SamCustomer rows for one stay date and hotel. No timeout is set, so it runs
        /// with Client's current value.
        /// </summary>
        public List<SamCustomer> RenlatorStayList(DateTime StayDate, string HotelId)
        {
            var request = RenlatorStayListRestRequest(StayDate, HotelId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<List<SamCustomer>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// PUT to Tour/ShopCalculate with the customer list as the JSON body and calc as a query
        /// token. bool.ToString gives "True" or "False", and that text is what reaches the URL.
        /// </summary>
        private RestRequest ShopCalculateRestRequest(List<ShopCustomer> oShopCustomer, bool calc)
        {
            var request = new RestRequest("Tour/ShopCalculate?calc={calc}", Method.PUT);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // AddBody and AddUrlSegment affect different parts of the request, so their order here
            // does not matter.
            request.AddBody(oShopCustomer);
            request.AddUrlSegment("calc", calc.ToString());
            return request;
        }
        /// <summary>
        /// Returns the returnMessage the server sends for the calculation, after the non-200 check.
        /// </summary>
        public returnMessage ShopCalculate(List<ShopCustomer> oShopCustomer, bool calc)
        {
            var request = ShopCalculateRestRequest(oShopCustomer, calc);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Posts the ticket-shop id list as the JSON body to Tour/ShopControl; entries may be null
        /// because the list type is List&lt;int?&gt;.
        /// </summary>
        private RestRequest ShopControlRestRequest(List<int?> TicketShopIds)
        {
            var request = new RestRequest("Tour/ShopControl", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddBody(TicketShopIds);
            return request;
        }
        /// <summary>
        /// Sends the id list to Tour/ShopControl and returns the returnMessage from the response.
        /// </summary>
        public returnMessage ShopControl(List<int?> TicketShopIds)
        {
            var request = ShopControlRestRequest(TicketShopIds);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// GET to Tour/ShoppingProductList with eighteen query tokens, each filled from the
        /// parameter of the same name. Four of them are dates formatted with DateFormat. Integers
        /// use their default ToString text, so a caller's 0 is sent as "0" rather than omitted.
        /// </summary>
        private RestRequest ShoppingProductListRestRequest(int TourId, int ShopId, int SubRegionId, DateTime ShopDateBegin, DateTime ShopDateEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId, int TourGroupId, int ShopGroupId, int SubRegionGroupId, int GuideGroupId, int OperatorGroupId, int HotelGroupId, string Selltype, int TourGuideId)
        {
            // Token names in this path must match the AddUrlSegment names below exactly, including
            // case, otherwise the placeholder text stays in the URL.
            var request = new RestRequest("Tour/ShoppingProductList?TourId={TourId}&ShopId={ShopId}&SubRegionId={SubRegionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&TourDateBas={TourDateBas}&TourDateBit={TourDateBit}&GuideId={GuideId}&OperatorId={OperatorId}&HotelId={HotelId}&TourGroupId={TourGroupId}&ShopGroupId={ShopGroupId}&SubRegionGroupId={SubRegionGroupId}&GuideGroupId={GuideGroupId}&OperatorGroupId={OperatorGroupId}&HotelGroupId={HotelGroupId}&Selltype={Selltype}&TourGuideId={TourGuideId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("ShopId", ShopId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));
            request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourDateBas", TourDateBas.ToString(DateFormat));
            request.AddUrlSegment("TourDateBit", TourDateBit.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());
            request.AddUrlSegment("SubRegionGroupId", SubRegionGroupId.ToString());
            request.AddUrlSegment("GuideGroupId", GuideGroupId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            // Selltype is a string, so a null value throws NullReferenceException here.
            request.AddUrlSegment("Selltype", Selltype.ToString());
            request.AddUrlSegment("TourGuideId", TourGuideId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ShoppingProduct rows for the given filter; all eighteen values are always
        /// sent, whatever their values.
        /// </summary>
        public List<ShoppingProduct> ShoppingProductList(int TourId, int ShopId, int SubRegionId, DateTime ShopDateBegin, DateTime ShopDateEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId, int TourGroupId, int ShopGroupId, int SubRegionGroupId, int GuideGroupId, int OperatorGroupId, int HotelGroupId, string Selltype, int TourGuideId)
        {
            var request = ShoppingProductListRestRequest(TourId, ShopId, SubRegionId, ShopDateBegin, ShopDateEnd, TourDateBas, TourDateBit, GuideId, OperatorId, HotelId, TourGroupId, ShopGroupId, SubRegionGroupId, GuideGroupId, OperatorGroupId, HotelGroupId, Selltype, TourGuideId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<List<ShoppingProduct>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Posts the ticket id list as the JSON body to Tour/ShopTicketControl.
        /// </summary>
        private RestRequest ShopTicketControlRestRequest(List<int> TicketId)
        {
            var request = new RestRequest("Tour/ShopTicketControl", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddBody(TicketId);
            return request;
        }
        /// <summary>
        /// Takes a list of ticket ids and returns a returnMessage through the status-checked path.
        /// TicketShopControl, by contrast, takes one ticket and returns a bool.
        /// </summary>
        public returnMessage ShopTicketControl(List<int> TicketId)
        {
            var request = ShopTicketControlRestRequest(TicketId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// GET to Contract/StopSaleAny with eight query tokens. pax and active are bytes, so they
        /// are sent as decimal text from 0 to 255, and the two dates are formatted with DateFormat.
        /// </summary>
        private RestRequest StopSaleAnyRestRequest(int operatorId, int hotelId, DateTime checkinDate, DateTime checkOutDate, int roomTypeId, byte pax, byte active, int board)
        {
            var request = new RestRequest("Contract/StopSaleAny?operatorId={operatorId}&hotelId={hotelId}&checkinDate={checkinDate}&checkOutDate={checkOutDate}&roomTypeId={roomTypeId}&pax={pax}&active={active}&board={board}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
            request.AddUrlSegment("checkOutDate", checkOutDate.ToString(DateFormat));
            request.AddUrlSegment("roomTypeId", roomTypeId.ToString());
            request.AddUrlSegment("pax", pax.ToString());
            request.AddUrlSegment("active", active.ToString());
            request.AddUrlSegment("board", board.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes the response into a single StopSaleByDate object rather than a list.
        /// </summary>
        public StopSaleByDate StopSaleAny(int operatorId, int hotelId, DateTime checkinDate, DateTime checkOutDate, int roomTypeId, byte pax, byte active, int board)
        {
            var request = StopSaleAnyRestRequest(operatorId, hotelId, checkinDate, checkOutDate, roomTypeId, pax, active, board);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<StopSaleByDate>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Gathers the hotel, date range, operator and room lists and pax into a
        /// StopSaleHaveBallonRequest and posts it as JSON to Service1/StopSaleHaveBallon.
        /// </summary>
        private RestRequest StopSaleHaveBallonRestRequest(int hotelId, DateTime checkinDate, DateTime checkOutDate, List<int> operatorList, List<int> roomList, byte pax)
        {
            var request = new RestRequest("Service1/StopSaleHaveBallon", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            var criManager = new StopSaleHaveBallonRequest()
            {
                hotelId = hotelId,
                checkinDate = checkinDate,
                checkOutDate = checkOutDate,
                operatorList = operatorList,
                roomList = roomList,
                pax = pax
            };
            request.AddBody(criManager);
            return request;
        }
        /// <summary>
        /// Returns a bool parsed from the raw Content, with no status check and no JSON step.
        /// Convert.ToBoolean accepts "True" or "False" in any case with surrounding whitespace and
        /// returns false for a null string. It throws FormatException for anything else, such as
        /// "1" or a quoted "true".
        /// </summary>
        public bool StopSaleHaveBallon(int hotelId, DateTime checkinDate, DateTime checkOutDate, List<int> operatorList, List<int> roomList, byte pax)
        {
            var request = StopSaleHaveBallonRestRequest(hotelId, checkinDate, checkOutDate, operatorList, roomList, pax);
            var response = Client.Execute(request);

            // Example: a body of true gives true, while a plain-text error body also reaches
            // Convert.ToBoolean and throws FormatException.
            return Convert.ToBoolean(response.Content);
        }
        /// <summary>
        /// GET to Service1/test with tourId as its only query token.
        /// </summary>
        private RestRequest testRestRequest(int tourId)
        {
            var request = new RestRequest("Service1/test?tourId={tourId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("tourId", tourId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the Hotel list the endpoint sends for tourId, through the status-checked path.
        /// </summary>
        public List<Hotel> test(int tourId)
        {
            var request = testRestRequest(tourId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<List<Hotel>>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// GET to Tour/TicketChargeControl with the ticket id as its only query token.
        /// </summary>
        private RestRequest TicketChargeControlRestRequest(int TicketId)
        {
            var request = new RestRequest("Tour/TicketChargeControl?TicketId={TicketId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());
            return request;
        }
        /// <summary>
        /// Parses Content with Convert.ToBoolean in the same way as StopSaleHaveBallon, so the same
        /// parsing rules apply and the status is not checked.
        /// </summary>
        public bool TicketChargeControl(int TicketId)
        {
            var request = TicketChargeControlRestRequest(TicketId);
            var response = Client.Execute(request);

            return Convert.ToBoolean(response.Content);
        }
        /// <summary>
        /// Sent as GET, RestSharp's default, with RecId as its only query token.
        /// </summary>
        private RestRequest TicketPrintCountUpdateRestRequest(int RecId)
        {
            var request = new RestRequest("Tour/TicketPrintCountUpdate?RecId={RecId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the returnMessage from the server; a non-200 status goes to HandleError first.
        /// </summary>
        public returnMessage TicketPrintCountUpdate(int RecId)
        {
            var request = TicketPrintCountUpdateRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// GET to Tour/TicketShopControl for a single ticket id.
        /// </summary>
        private RestRequest TicketShopControlRestRequest(int TicketId)
        {
            var request = new RestRequest("Tour/TicketShopControl?TicketId={TicketId}");

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());
            return request;
        }
        /// <summary>
        /// Parses Content with Convert.ToBoolean like TicketChargeControl, with no status check and
        /// no JSON step.
        /// </summary>
        public bool TicketShopControl(int TicketId)
        {
            var request = TicketShopControlRestRequest(TicketId);
            var response = Client.Execute(request);

            return Convert.ToBoolean(response.Content);
        }
        /// <summary>
        /// Posts the integer id list as a JSON array to Tour/TourDateMultiDelete; an empty list is
        /// still sent as a body.
        /// </summary>
        private RestRequest TourDateMultiDeleteRestRequest(List<int> idler)
        {
            var request = new RestRequest("Tour/TourDateMultiDelete", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddBody(idler);
            return request;
        }
        /// <summary>
        /// Returns the returnMessage from the delete call, after the non-200 check.
        /// </summary>
        public returnMessage TourDateMultiDelete(List<int> idler)
        {
            var request = TourDateMultiDeleteRestRequest(idler);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
        /// <summary>
        /// Works like TourDateMultiDeleteRestRequest but posts whole TourDate objects to
        /// Tour/TourDateMultiDelete2 instead of bare ids, so the body carries every serialized
        /// TourDate property.
        /// </summary>
        private RestRequest TourDateMultiDelete2RestRequest(List<TourDate> idler)
        {
            var request = new RestRequest("Tour/TourDateMultiDelete2", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddBody(idler);
            return request;
        }
        /// <summary>
        /// Runs the TourDate-based delete through the status-checked path and returns its
        /// returnMessage.
        /// </summary>
        public returnMessage TourDateMultiDelete2(List<TourDate> idler)
        {
            var request = TourDateMultiDelete2RestRequest(idler);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var lstQuotaList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return lstQuotaList;
        }
    }
}
