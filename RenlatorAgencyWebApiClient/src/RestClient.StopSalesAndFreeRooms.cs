/*
 * Wraps a set of Contract and Report web API routes (special prices, stop sales, free rooms,
 * contract documents, early-booking payments, handling fees, notifications, hotel packets and
 * reservation checks) as synchronous client calls. Each route has a private builder that creates a
 * RestRequest for the route and HTTP verb, switches it to JSON and either attaches a body object
 * or fills the {name} placeholders in the route's query string. A matching public method executes
 * that request on the shared Client, hands any non-200 response to HandleError, then turns Content
 * into the return type with Json.NET. All calls share the one Client, so the Timeout set by
 * GetStopSaleListContract remains in force for every later call on the same instance. Dates in
 * query strings all go through the class-level DateFormat.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {

        /// <summary>
        /// Packs the eight arguments into one GetSpecialPriceRequest and posts it to
        /// Contract/GetSpecialPrice. Nothing is checked first, so a begin date after the end date
        /// or an out-of-range discount reaches the server unchanged.
        /// </summary>
        private RestRequest GetSpecialPriceRestRequest(System.DateTime beginDate, System.DateTime endDate, double total, System.Collections.Generic.List<PriceListDetail> details, System.Collections.Generic.List<System.Int32> packetList, System.Collections.Generic.List<System.Int16> adultAge, System.Collections.Generic.List<System.Int16> childs, double discountPercent)
        {
            // The Xml passed to the constructor does not stay in effect: the next line resets
            // RequestFormat to Json before AddBody runs. AddBody picks its serializer from
            // RequestFormat, so the format and serializer must be set before the body is added.
            var request = new RestSharp.RestRequest("Contract/GetSpecialPrice", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // A new serializer is assigned to each request rather than shared between requests, so
            // no serializer state carries from one call to the next.
            request.JsonSerializer = new JsonSerializer();
            var body = new GetSpecialPriceRequest
            {
                beginDate = beginDate,
                endDate = endDate,
                total = total,
                details = details,
                packetList = packetList,
                adultAge = adultAge,
                childs = childs,
                DiscountPercent = discountPercent
            };
            // The body object is serialized with the serializer assigned above, because
            // RequestFormat is already Json at this point.
            request.AddBody(body);
            return request;
        }

        /// <summary>
        /// Builds the request, runs it and reads back one PriceList. The return value is whatever
        /// Json.NET produces from the response text.
        /// </summary>
        public PriceList GetSpecialPrice(System.DateTime beginDate, System.DateTime endDate, double total, System.Collections.Generic.List<PriceListDetail> details, System.Collections.Generic.List<System.Int32> packetList, System.Collections.Generic.List<System.Int16> adultAge, System.Collections.Generic.List<System.Int16> childs, double discountPercent)
        {
            var restRequest = GetSpecialPriceRestRequest(beginDate, endDate, total, details, packetList, adultAge, childs, discountPercent);
            // Execute is the blocking RestSharp call on the Client shared by every method of this
            // class. Transport failures come back as a response object here rather than being
            // thrown at this point.
            var response = Client.Execute(restRequest);
            // Any status other than exactly 200 goes to HandleError, including other 2xx codes
            // such as 201 or 204.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // Json.NET returns null for empty content, so a 200 reply with an empty body gives the
            // caller null instead of a PriceList.
            var list = JsonConvert.DeserializeObject<PriceList>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts the operator, hotel and room id lists together with a date range as a single
        /// GetStopsaleByPeriodRequest body. The lists are assigned as given, with no filtering or
        /// de-duplication.
        /// </summary>
        private RestRequest GetStopsaleByPeriodRestRequest(System.Collections.Generic.List<System.Int32> operators, System.Collections.Generic.List<System.Int32> hotels, System.Collections.Generic.List<System.Int32> rooms, System.DateTime beginDate, System.DateTime endDate)
        {
            var request = new RestSharp.RestRequest("Contract/GetStopsaleByPeriod", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            var body = new GetStopsaleByPeriodRequest
            {
                operators = operators,
                hotels = hotels,
                rooms = rooms,
                beginDate = beginDate,
                endDate = endDate
            };
            request.AddBody(body);
            return request;
        }

        /// <summary>
        /// Returns the stop sales the server reports for the filter, one StopSaleByDate per element
        /// of the JSON array.
        /// </summary>
        public System.Collections.Generic.List<StopSaleByDate> GetStopsaleByPeriod(System.Collections.Generic.List<System.Int32> operators, System.Collections.Generic.List<System.Int32> hotels, System.Collections.Generic.List<System.Int32> rooms, System.DateTime beginDate, System.DateTime endDate)
        {
            var restRequest = GetStopsaleByPeriodRestRequest(operators, hotels, rooms, beginDate, endDate);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<StopSaleByDate>>(response.Content);
            return list;
        }

        /// <summary>
        /// The caller's StopSaleRequest is posted as the body unchanged. The same request type also
        /// feeds GetStopSaleListContract, which differs only in route and timeout.
        /// </summary>
        private RestRequest GetStopSaleTodayByOperatorRestRequest(StopSaleRequest request)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/GetStopSaleTodayByOperator", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(request);
            return urlSegment;
        }

        /// <summary>
        /// Lists the ResStopSale records for the posted filter. Only the route tells this call
        /// apart from GetStopSaleListContract.
        /// </summary>
        public System.Collections.Generic.List<ResStopSale> GetStopSaleTodayByOperator(StopSaleRequest request)
        {
            var restRequest = GetStopSaleTodayByOperatorRestRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<List<ResStopSale>>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts a FreeRoomCalculateRequest as the JSON body to
        /// Contract/CalculateFreeRoomForReservation.
        /// </summary>
        private RestRequest CalculateFreeRoomForReservationRequest(FreeRoomCalculateRequest request)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/CalculateFreeRoomForReservation", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(request);
            return urlSegment;
        }

        /// <summary>
        /// Returns the server's returnMessage for the free-room calculation, after the usual status
        /// check.
        /// </summary>
        public returnMessage CalculateFreeRoomForReservation(FreeRoomCalculateRequest request)
        {
            var restRequest = CalculateFreeRoomForReservationRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts a FreeRoomRequest unchanged as the JSON body to Contract/GetFreeRooms.
        /// </summary>
        private RestRequest GetFreeRoomsRequest(FreeRoomRequest request)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/GetFreeRooms", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(request);
            return urlSegment;
        }

        /// <summary>
        /// Returns one FreeRoomInfo per element of the JSON array in the reply.
        /// </summary>
        public System.Collections.Generic.List<FreeRoomInfo> GetFreeRooms(FreeRoomRequest request)
        {
            var restRequest = GetFreeRoomsRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<FreeRoomInfo>>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts the same StopSaleRequest shape used by GetStopSaleTodayByOperator, but to the
        /// Contract/GetStopSaleList route.
        /// </summary>
        private RestRequest GetStopSaleListRestRequestContract(StopSaleRequest request)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/GetStopSaleList", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(request);
            return urlSegment;
        }

        /// <summary>
        /// Fetches the full stop-sale list. It is the only method here that changes Client settings
        /// before executing.
        /// </summary>
        public System.Collections.Generic.List<StopSaleInfo> GetStopSaleListContract(StopSaleRequest request)
        {
            var restRequest = GetStopSaleListRestRequestContract(request);
            // RestSharp reads Timeout in milliseconds, so 720000 allows 720 seconds, or 12
            // minutes. The value is written on the shared Client and is never reset, so every
            // later call on this instance also waits up to 12 minutes.
            Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<StopSaleInfo>>(response.Content);
            return list;
        }

        /// <summary>
        /// GET with no body. The {saveDate} placeholder sits inside the query string of the
        /// resource and is replaced by AddUrlSegment before the request is sent.
        /// </summary>
        private RestRequest GetStopSaleOperatorByTodayRestRequest(System.DateTime saveDate)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/GetStopSaleOperatorByToday?saveDate={saveDate}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            // Only the date part covered by DateFormat reaches the server. The segment name must
            // match the placeholder exactly, or the literal braces stay in the URL.
            urlSegment.AddUrlSegment("saveDate", saveDate.ToString(DateFormat));
            return urlSegment;
        }

        /// <summary>
        /// Returns a list of integers taken from the JSON array the server sends back for the given
        /// save date.
        /// </summary>
        public System.Collections.Generic.List<System.Int32> GetStopSaleOperatorByToday(System.DateTime saveDate)
        {
            var restRequest = GetStopSaleOperatorByTodayRestRequest(saveDate);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<System.Int32>>(response.Content);
            return list;
        }

        /// <summary>
        /// Fills fifteen query placeholders: eight dates formatted with DateFormat and seven
        /// integer ids turned into text with ToString. Every value is always sent, so filters the
        /// caller does not want still need some value the server will read as unset.
        /// </summary>
        private RestRequest GetStopSaleOperatorsRestRequest(System.Int32 hotelId, System.DateTime recordDateBegin, System.DateTime recorDateEnd, System.DateTime checkinDateBegin, System.DateTime checkinDateEnd, System.DateTime checkOutDateBegin, System.DateTime checkOutDateEnd, System.Int32 operatorId, System.Int32 marketId, System.Int32 groupId, System.Int32 SubRegionId, System.Int32 RegionId, System.Int32 MainRegionId, System.DateTime DecBegin, System.DateTime DecBeginEnd)
        {
            // Placeholder names are matched literally and are case-sensitive, so recorDateEnd,
            // SubRegionId and DecBeginEnd must keep exactly this spelling in both the template and
            // the AddUrlSegment calls below.
            var request = new RestSharp.RestRequest("Contract/GetStopSaleOperators?hotelId={hotelId}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&operatorId={operatorId}&marketId={marketId}&groupId={groupId}&SubRegionId={SubRegionId}&RegionId={RegionId}&MainRegionId={MainRegionId}&DecBegin={DecBegin}&DecBeginEnd={DecBeginEnd}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
            request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(DateFormat));
            request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
            request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
            request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(DateFormat));
            request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("marketId", marketId.ToString());
            request.AddUrlSegment("groupId", groupId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            request.AddUrlSegment("DecBegin", DecBegin.ToString(DateFormat));
            request.AddUrlSegment("DecBeginEnd", DecBeginEnd.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// Returns the integer list the server sends for the fifteen filters. The arguments are
        /// passed to the builder in the same order as they are declared.
        /// </summary>
        public System.Collections.Generic.List<System.Int32> GetStopSaleOperators(System.Int32 hotelId, System.DateTime recordDateBegin, System.DateTime recorDateEnd, System.DateTime checkinDateBegin, System.DateTime checkinDateEnd, System.DateTime checkOutDateBegin, System.DateTime checkOutDateEnd, System.Int32 operatorId, System.Int32 marketId, System.Int32 groupId, System.Int32 SubRegionId, System.Int32 RegionId, System.Int32 MainRegionId, System.DateTime DecBegin, System.DateTime DecBeginEnd)
        {
            var restRequest = GetStopSaleOperatorsRestRequest(hotelId, recordDateBegin, recorDateEnd, checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, operatorId, marketId, groupId, SubRegionId, RegionId, MainRegionId, DecBegin, DecBeginEnd);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<System.Int32>>(response.Content);
            return list;
        }

        /// <summary>
        /// GET whose only input is the detail id, placed into the query string.
        /// </summary>
        private RestRequest ReservationChildInfoRestRequest(System.Int32 detailId)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/ReservationChildInfo?detailId={detailId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddUrlSegment("detailId", detailId.ToString());
            return urlSegment;
        }

        /// <summary>
        /// The element type is a nullable byte, so a JSON null inside the array becomes a null
        /// entry instead of causing a deserialization error. A value outside 0 to 255 would fail to
        /// convert.
        /// </summary>
        public System.Collections.Generic.List<System.Nullable<System.Byte>> ReservationChildInfo(System.Int32 detailId)
        {
            var restRequest = ReservationChildInfoRestRequest(detailId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<System.Nullable<System.Byte>>>(response.Content);
            return list;
        }

        /// <summary>
        /// GET with the reservation detail id in the query string of Contract/ReturnWebLogDetail.
        /// </summary>
        private RestRequest ReturnWebLogDetailRestRequest(System.Int32 reservationDetailId)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/ReturnWebLogDetail?reservationDetailId={reservationDetailId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());
            return urlSegment;
        }

        /// <summary>
        /// Returns the WebLogDetail entries the server sends for one reservation detail.
        /// </summary>
        public System.Collections.Generic.List<WebLogDetail> ReturnWebLogDetail(System.Int32 reservationDetailId)
        {
            var restRequest = ReturnWebLogDetailRestRequest(reservationDetailId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<WebLogDetail>>(response.Content);
            return list;
        }

        /// <summary>
        /// Builds a bare GET to Contract/test with no parameters and no body.
        /// </summary>
        private RestRequest testRestRequest()
        {
            var urlSegment = new RestSharp.RestRequest("Contract/test", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            return urlSegment;
        }

        /// <summary>
        /// Returns the reply read as a JSON string.
        /// </summary>
        public string test()
        {
            var restRequest = testRestRequest();
            var response = Client.Execute(restRequest);
            // StatusCode is not checked here, so an error reply's body is parsed just like a
            // success. The content must be a quoted JSON string; bare text makes Json.NET throw a
            // reader exception, and empty content gives null.
            return JsonConvert.DeserializeObject<string>(response.Content);
        }

        /// <summary>
        /// Sends the ContractDocument with PUT rather than POST, serialized as the JSON body.
        /// </summary>
        private RestRequest UpdateContractDocumentRestRequest(ContractDocument document)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/UpdateContractDocument", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(document);
            return urlSegment;
        }

        /// <summary>
        /// Returns the server's returnMessage for the document update.
        /// </summary>
        public returnMessage UpdateContractDocument(ContractDocument document)
        {
            var restRequest = UpdateContractDocumentRestRequest(document);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// PUT with both values in the query string and no body.
        /// </summary>
        private RestRequest UpdateEbAgreementAmountRestRequest(System.Int32 packetId, System.Double amount)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/UpdateEbAgreementAmount?packetId={packetId}&amount={amount}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddUrlSegment("packetId", packetId.ToString());
            // double.ToString() uses the current culture, so under a culture with a comma decimal
            // separator 12.75 is written as "12,75". The Replace turns it back into "12.75",
            // giving the server a dot separator under either culture. The default format writes no
            // thousands grouping, so no other comma can appear.
            urlSegment.AddUrlSegment("amount", amount.ToString().Replace(',', '.'));
            return urlSegment;
        }

        /// <summary>
        /// Returns the returnMessage for the amount update, after the usual status check.
        /// </summary>
        public returnMessage UpdateEbAgreementAmount(System.Int32 packetId, System.Double amount)
        {
            var restRequest = UpdateEbAgreementAmountRestRequest(packetId, amount);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts a PacketPaymentSetting to Contract/UpdateEbPaymentForAmount. The same object type
        /// also goes to Contract/UpdateEbPaymentfields, so the route alone decides which server
        /// operation runs.
        /// </summary>
        private RestRequest UpdateEbPaymentForAmountRequest(PacketPaymentSetting packet)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/UpdateEbPaymentForAmount", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(packet);
            return urlSegment;
        }

        /// <summary>
        /// Returns the server's returnMessage for the payment-for-amount update.
        /// </summary>
        public returnMessage UpdateEbPaymentForAmount(PacketPaymentSetting packet)
        {
            var restRequest = UpdateEbPaymentForAmountRequest(packet);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts the same PacketPaymentSetting type as the builder above, here to
        /// Contract/UpdateEbPaymentfields.
        /// </summary>
        private RestRequest UpdateEbPaymentfieldsRestRequest(PacketPaymentSetting packet)
        {
            var request = new RestSharp.RestRequest("Contract/UpdateEbPaymentfields", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(packet);
            return request;
        }

        /// <summary>
        /// Returns the returnMessage for the payment-fields update.
        /// </summary>
        public returnMessage UpdateEbPaymentfields(PacketPaymentSetting packet)
        {
            var restRequest = UpdateEbPaymentfieldsRestRequest(packet);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// The whole list becomes the body, so it is sent as one JSON array in a single request
        /// rather than one request per HandingFee.
        /// </summary>
        private RestRequest UpdateHandingFeeRestRequest(List<HandingFee> oList)
        {
            var request = new RestSharp.RestRequest("Contract/UpdateHandingFee", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }

        /// <summary>
        /// Sends every HandingFee in one call and returns the single returnMessage the server gives
        /// for the batch.
        /// </summary>
        public returnMessage UpdateHandingFee(List<HandingFee> oList)
        {
            var restRequest = UpdateHandingFeeRestRequest(oList);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// PUT with the AgencyNotification as the JSON body.
        /// </summary>
        private RestRequest UpdateNotificationRestRequest(AgencyNotification notification)
        {
            var urlSegment = new RestSharp.RestRequest("Contract/UpdateNotification", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddBody(notification);
            return urlSegment;
        }

        /// <summary>
        /// Returns the returnMessage for the notification update.
        /// </summary>
        public returnMessage UpdateNotification(AgencyNotification notification)
        {
            var restRequest = UpdateNotificationRestRequest(notification);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// PUT with no body; the packet id travels only in the query string.
        /// </summary>
        private RestRequest UpdatePacketLogUserRestRequest(System.Int32 packetId)
        {
            var request = new RestSharp.RestRequest("Contract/UpdatePacketLogUser?packetId={packetId}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the returnMessage for the packet log user update.
        /// </summary>
        public returnMessage UpdatePacketLogUser(System.Int32 packetId)
        {
            var restRequest = UpdatePacketLogUserRestRequest(packetId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// Unlike the other builders, this one is public, so callers can get the prepared request
        /// without running it.
        /// </summary>
        public RestRequest GetHotelPacketsRestRequest(int hotelId, List<int> operators, List<int> packetIds,short buySale)
        {
            var request = new RestSharp.RestRequest("Contract/GetHotelPackets", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // This body uses PascalCase property names, unlike the camelCase fields of
            // GetSpecialPriceRequest. The JSON names follow whatever each request type declares.
            var body = new GetHotelPacketRequest
            {
                HotelId = hotelId,
                Operators = operators,
                Packets = packetIds,
                BuySale = buySale
            };
            request.AddBody(body);
            return request;
        }

        /// <summary>
        /// The global:: prefix ties Packet to Renlator.Agency.Data, keeping it apart from any other
        /// type named Packet in scope.
        /// </summary>
        public List<global::Renlator.Agency.Data.Packet> GetHotelPackets(int hotelId, List<int> operators, List<int> packetIds,short buySale)
        {
            // Builds the packet request, runs it on the shared Client and returns the packets in
            // the reply.
            var restRequest = GetHotelPacketsRestRequest(hotelId, operators, packetIds,buySale);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // The reply is read as a JSON array of packets; an empty array gives an empty list,
            // while empty content gives null.
            var list = JsonConvert.DeserializeObject<List<global::Renlator.Agency.Data.Packet>>(response.Content);
            return list;
        }

        /// <summary>
        /// Uses the Report controller rather than Contract. The check date goes into the query
        /// string, formatted with DateFormat.
        /// </summary>
        private RestRequest CheckB2BReservationRestRequest(System.DateTime checkDate)
        {
            var urlSegment = new RestSharp.RestRequest("Report/CheckB2BReservation?checkDate={checkDate}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            urlSegment.RequestFormat = RestSharp.DataFormat.Json;
            urlSegment.JsonSerializer = new JsonSerializer();
            urlSegment.AddUrlSegment("checkDate", checkDate.ToString(DateFormat));
            return urlSegment;
        }

        /// <summary>
        /// Returns the B2BReservation records the server sends for the given date.
        /// </summary>
        public System.Collections.Generic.List<B2BReservation> CheckB2BReservation(System.DateTime checkDate)
        {
            var restRequest = CheckB2BReservationRestRequest(checkDate);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<System.Collections.Generic.List<B2BReservation>>(response.Content);
            return list;
        }

        /// <summary>
        /// Fills fourteen placeholders: three dates and eleven integers. All six child-age slots
        /// are always sent, whatever the child count, so with child = 2 the values in childAge3 to
        /// childAge6 still reach the server.
        /// </summary>
        private RestRequest CheckContractAccStateRestRequest(System.DateTime BeginDate, System.DateTime EndDate, System.DateTime SaleDate, System.Int32 hotelId, System.Int32 hotelRoomrtypeId, System.Int32 contractId, System.Int32 adult, System.Int32 child, System.Int32 childAge1, System.Int32 childAge2, System.Int32 childAge3, System.Int32 childAge4, System.Int32 childAge5, System.Int32 childAge6)
        {
            var request = new RestSharp.RestRequest("Report/CheckContractAccState?BeginDate={BeginDate}&EndDate={EndDate}&SaleDate={SaleDate}&hotelId={hotelId}&hotelRoomrtypeId={hotelRoomrtypeId}&contractId={contractId}&adult={adult}&child={child}&childAge1={childAge1}&childAge2={childAge2}&childAge3={childAge3}&childAge4={childAge4}&childAge5={childAge5}&childAge6={childAge6}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            request.AddUrlSegment("SaleDate", SaleDate.ToString(DateFormat));
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("hotelRoomrtypeId", hotelRoomrtypeId.ToString());
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("adult", adult.ToString());
            request.AddUrlSegment("child", child.ToString());
            request.AddUrlSegment("childAge1", childAge1.ToString());
            request.AddUrlSegment("childAge2", childAge2.ToString());
            request.AddUrlSegment("childAge3", childAge3.ToString());
            request.AddUrlSegment("childAge4", childAge4.ToString());
            request.AddUrlSegment("childAge5", childAge5.ToString());
            request.AddUrlSegment("childAge6", childAge6.ToString());
            return request;
        }

        public System.Boolean CheckContractAccState(System.DateTime BeginDate, System.DateTime EndDate, System.DateTime SaleDate, System.Int32 hotelId, System.Int32 hotelRoomrtypeId, System.Int32 contractId, System.Int32 adult, System.Int32 child, System.Int32 childAge1, System.Int32 childAge2, System.Int32 childAge3, System.Int32 childAge4, System.Int32 childAge5, System.Int32 childAge6)
        {
            // The arguments pass straight through to the builder in their declared order.
            var restRequest = CheckContractAccStateRestRequest(BeginDate, EndDate, SaleDate, hotelId, hotelRoomrtypeId, contractId, adult, child, childAge1, childAge2, childAge3, childAge4, childAge5, childAge6);
            var response = Client.Execute(restRequest);
            // No status check is made. Convert.ToBoolean on a string returns false for null and
            // parses "true" or "false" without regard to case or surrounding whitespace, so a JSON
            // reply of true gives true. Any other text, such as an error page or a quoted
            // "\"true\"", throws a FormatException.
            return System.Convert.ToBoolean(response.Content);
        }

        /// <summary>
        /// GET on Report/ContractControl with the code, the BuySale byte and the board id in the
        /// query string.
        /// </summary>
        private RestRequest ContractControlRestRequest(string code1, System.Byte BuySale, System.Int32 BoardId)
        {
            var request = new RestSharp.RestRequest("Report/ContractControl?code1={code1}&BuySale={BuySale}&BoardId={BoardId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Calling ToString on the string itself throws a NullReferenceException when code1 is
            // null, before any request is sent.
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("BoardId", BoardId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the contract control check.
        /// </summary>
        public returnMessage ContractControl(string code1, System.Byte BuySale, System.Int32 BoardId)
        {
            var restRequest = ContractControlRestRequest(code1, BuySale, BoardId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// Posts the ControlVoucherObject as the JSON body to Report/ControlVoucher and returns the
        /// prepared request without running it.
        /// </summary>
        private RestRequest ControlVoucherRestRequest(ControlVoucherObject cvObject)
        {
            var request = new RestSharp.RestRequest("Report/ControlVoucher", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(cvObject);
            return request;
        }


    }

}
