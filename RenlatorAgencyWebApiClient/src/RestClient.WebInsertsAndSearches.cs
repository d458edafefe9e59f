/*
 * Wraps the remote service's reservation, web-log, package, search, stop-sale, handling-fee,
 * hotel-user and room-localization endpoints as typed methods on the shared RestClient. Each
 * operation is a pair: a private builder creates a RestRequest with its route, JSON settings, body
 * and URL segments, and a public method runs it through the shared Client. Most public methods
 * then pass any non-OK status to HandleError and deserialize the content with JsonConvert.
 * ReturnOperatorPassword and StopSaleAny read the content directly with no status check.
 * InsertWebReservation also records the call in an action log before and after sending it.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region  RestRequest Functions

        /// <summary>
        /// Builds the POST for a package reservation, with the whole reservation object as the JSON
        /// body and nothing in the URL.
        /// </summary>
        private RestRequest InsertPacgkageReservationRequest(PackageReservationItem oReservation)
        {
            var request = new RestRequest("Service2/InsertPacgkageReservation", Method.POST);
            // RequestFormat and JsonSerializer are set before AddBody because AddBody serializes
            // the object using these settings. Moving AddBody above them would change how the body
            // is written.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oReservation);

            return request;
        }

        /// <summary>
        /// Sends the package reservation and returns the service's returnMessage reply.
        /// </summary>
        public returnMessage InsertPacgkageReservation(PackageReservationItem oReservation)
        {
            var request = InsertPacgkageReservationRequest(oReservation);
            var response = Client.Execute(request);

            // Any status other than 200 goes to HandleError, and a 201 or 204 counts as a failure
            // here too. Whether the deserialization below still runs after an error depends on
            // what HandleError does.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The reply is read with Newtonsoft's JsonConvert rather than RestSharp's
            // deserializer, so the property names in returnMessage must match the service's JSON.
            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the web-reservation POST: the list of reservations goes in the JSON body, and the
        /// credentials, voucher, markup and transfer figures and the own-flight flag go in the
        /// query string.
        /// </summary>
        private RestRequest InsertWebReservationRestRequest(List<WebReservation> oReservation, string UserName, string Password, string voucherNo, double? MUPercent, double? MUAmmount, double transferPercent, double transferAmount, bool UseOwnFlight)
        {
            // Each {name} placeholder is filled by the AddUrlSegment call with the same name
            // below. A placeholder with no matching call would be sent as literal text.
            var request = new RestRequest("Service2/InsertWebReservation?UserName={UserName}&Password={Password}&voucherNo={voucherNo}&MUPercent={MUPercent}&MUAmmount={MUAmmount}&transferPercent={transferPercent}&transferAmount={transferAmount}&UseOwnFlight={UseOwnFlight}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oReservation);
            // Calling ToString on a string argument throws NullReferenceException when that
            // argument is null, so UserName, Password and voucherNo must be non-null before any
            // request exists.
            request.AddUrlSegment("UserName", UserName.ToString());
            request.AddUrlSegment("Password", Password.ToString());
            request.AddUrlSegment("voucherNo", voucherNo.ToString());
            // Replace turns a comma decimal separator, which cultures such as de-DE produce, into
            // a dot: 12.5 formats as "12,5" there and is sent as "12.5". A null nullable double
            // formats as an empty string, so the parameter is sent with no value.
            request.AddUrlSegment("MUPercent", MUPercent.ToString().Replace(',', '.'));
            request.AddUrlSegment("MUAmmount", MUAmmount.ToString().Replace(',', '.'));
            // transferPercent and transferAmount are plain doubles, so unlike the two markup
            // values they always carry a number, with 0 when there is no transfer charge.
            request.AddUrlSegment("transferPercent", transferPercent.ToString().Replace(',', '.'));
            request.AddUrlSegment("transferAmount", transferAmount.ToString().Replace(',', '.'));
            // bool.ToString yields "True" or "False" with a capital letter.
            request.AddUrlSegment("UseOwnFlight", UseOwnFlight.ToString());

            return request;
        }

        /// <summary>
        /// Sends a web reservation and logs it around the call. The UseOwnReservation argument
        /// travels to the server as the UseOwnFlight query parameter.
        /// </summary>
        public returnMessage InsertWebReservation(List<WebReservation> oReservation, string UserName, string Password, string voucherNo, double? MUPercent, double? MUAmmount, double transferPercent, double transferAmount, bool UseOwnReservation)
        {
            var request = InsertWebReservationRestRequest(oReservation, UserName, Password, voucherNo, MUPercent, MUAmmount, transferPercent, transferAmount, UseOwnReservation);
            // Declared outside the if so the error and success branches below can update and save
            // the same log object.
            var actionRequest = new ActionLogItem();
            // The builder always adds eight URL segments plus a body, so this branch runs on every
            // call and the log entry is always filled in first.
            if (request.Parameters.Any())
            {
                // GetBodyJson takes the content to log from the built request, so the log holds
                // what is about to be sent.
                actionRequest.Content = GetBodyJson(request);
                actionRequest.MethodName = "Service2/InsertWebReservation";
                actionRequest.ActionType = ActionType.Insert;
                actionRequest.RecordSource = RecordSource.Web;
                actionRequest.State = Data.State.RequestSended;
                // The first save records the attempt in state RequestSended before the network
                // call, so the request is logged even if Execute never returns a response.
                returnMessage rm = SaveActionLog(actionRequest);
                // The RecId, status and message from the first save are copied onto the log item,
                // so the later SaveActionLog calls send that RecId and start from that message.
                actionRequest.RecId = rm.RecId;
                actionRequest.ActionStatus = rm.ErrorType;
                actionRequest.Response = rm.Message;
            }
            // The request was already built, so the logged content and the content sent come from
            // the same RestRequest.
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // On failure the entry moves to ResponseReceived and is forced to
                // ActionStatus.Error, whatever status the first save returned.
                actionRequest.State = Data.State.ResponseReceived;
                actionRequest.ActionStatus = ActionStatus.Error;
                // The failure text is appended after a space: if the first save's message was
                // "Saved", the body is empty and the status description is "Bad Request", the
                // Response becomes "Saved Bad Request". A non-empty body is used in place of the
                // status description.
                actionRequest.Response += " " + (String.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                SaveActionLog(actionRequest);

                // HandleError runs only after the log is saved, so the failure is recorded even if
                // HandleError ends the call.
                HandleError(response);
            }
            else
            {
                // On success only the state changes; ActionStatus keeps the ErrorType returned by
                // the first save.
                actionRequest.State = Data.State.ResponseReceived;
                SaveActionLog(actionRequest);
            }

            // The content is deserialized on both paths, so a successful call returns the
            // service's own returnMessage, not the one from SaveActionLog.
            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET that asks for the hotel confirmation log of one reservation detail, with
        /// the id placed in the query string.
        /// </summary>
        private RestRequest ReturnHotelConfirmeLogRestRequest(int reservationDetailId)
        {
            var request = new RestRequest("Service2/ReturnHotelConfirmeLog?reservationDetailId={reservationDetailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the WebLog entries for the detail as a list, in the order the service sends
        /// them.
        /// </summary>
        public List<WebLog> ReturnHotelConfirmeLog(int reservationDetailId)
        {
            var request = ReturnHotelConfirmeLogRestRequest(reservationDetailId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<WebLog> returnMessage = JsonConvert.DeserializeObject<List<WebLog>>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET carrying the operator code in the query string. A null code throws
        /// NullReferenceException at its ToString call.
        /// </summary>
        private RestRequest ReturnOperatorPasswordRestRequest(string operatorCode)
        {
            var request = new RestRequest("Service2/ReturnOperatorPassword?operatorCode={operatorCode}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("operatorCode", operatorCode.ToString());

            return request;
        }

        /// <summary>
        /// Fetches an operator's password as a string.
        /// </summary>
        public string ReturnOperatorPassword(string operatorCode)
        {
            var request = ReturnOperatorPasswordRestRequest(operatorCode);
            var response = Client.Execute(request);

            // There is no status check, so the content of any response, error pages included, goes
            // straight to JsonConvert. The content must be a JSON string literal, quotes included,
            // for a value to come back.
            string returnMessage = JsonConvert.DeserializeObject<String>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the GET for the web-log detail of one reservation detail. The route differs from
        /// ReturnHotelConfirmeLog only in its path segment.
        /// </summary>
        private RestRequest ReturnWebLogDetailRestRequestByWeb(int reservationDetailId)
        {
            var request = new RestRequest("Service2/ReturnWebLogDetail?reservationDetailId={reservationDetailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the WebLogDetail rows for the given reservation detail id.
        /// </summary>
        public List<WebLogDetail> ReturnWebLogDetailByWeb(int reservationDetailId)
        {
            var request = ReturnWebLogDetailRestRequestByWeb(reservationDetailId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<WebLogDetail> returnMessage = JsonConvert.DeserializeObject<List<WebLogDetail>>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the POST that saves a flight package, sending the whole WebFlightPackage as the
        /// body.
        /// </summary>
        private RestRequest SaveFlightPackagesRestRequest(WebFlightPackage oPacket)
        {
            var request = new RestRequest("Service2/SaveFlightPackages", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oPacket);

            return request;
        }

        /// <summary>
        /// Saves a flight package and returns the service's returnMessage. Errors follow the same
        /// HandleError path as the other calls.
        /// </summary>
        public returnMessage SaveFlightPackages(WebFlightPackage oPacket)
        {
            var request = SaveFlightPackagesRestRequest(oPacket);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the POST that saves an insurance package, with the WebInsurancePackage as the
        /// JSON body.
        /// </summary>
        private RestRequest SaveInsurancePackagesRestRequest(WebInsurancePackage oInsurence)
        {
            var request = new RestRequest("Service2/SaveInsurancePackages", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oInsurence);

            return request;
        }

        /// <summary>
        /// Saves an insurance package and returns the service's reply.
        /// </summary>
        public returnMessage SaveInsurancePackages(WebInsurancePackage oInsurence)
        {
            var request = SaveInsurancePackagesRestRequest(oInsurence);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET that searches destinations by free text. includeHotel is sent as "True" or
        /// "False".
        /// </summary>
        private RestRequest SearchDestinationRequest(string filter, bool includeHotel)
        {
            var request = new RestRequest("Service2/SearchDestination?filter={filter}&includeHotel={includeHotel}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("filter", filter.ToString());
            request.AddUrlSegment("includeHotel", includeHotel.ToString());

            return request;
        }

        /// <summary>
        /// Runs the destination search and returns a HotelSearchResult.
        /// </summary>
        public HotelSearchResult SearchDestination(string filter, bool includeHotel)
        {
            var request = SearchDestinationRequest(filter, includeHotel);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            HotelSearchResult returnMessage = JsonConvert.DeserializeObject<HotelSearchResult>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the flight search GET. roundTrip is an int rather than a bool, so it is sent as
        /// its number, for example "1".
        /// </summary>
        private RestRequest SearchFlightRestRequest(string filter, int roundTrip)
        {
            var request = new RestRequest("Service2/SearchFlight?filter={filter}&roundTrip={roundTrip}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("filter", filter.ToString());
            request.AddUrlSegment("roundTrip", roundTrip.ToString());

            return request;
        }

        /// <summary>
        /// Runs the flight search. The result is read into the same HotelSearchResult type used by
        /// the destination and general searches.
        /// </summary>
        public HotelSearchResult SearchFlight(string filter, int roundTrip)
        {
            var request = SearchFlightRestRequest(filter, roundTrip);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            HotelSearchResult returnMessage = JsonConvert.DeserializeObject<HotelSearchResult>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a general search GET filtered by text and scoped to one operator id.
        /// </summary>
        private RestRequest SearchRestRequest(string filter, int operatorId)
        {
            var request = new RestRequest("Service2/Search?filter={filter}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("filter", filter.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }

        /// <summary>
        /// Runs the general search for the operator and returns a HotelSearchResult.
        /// </summary>
        public HotelSearchResult Search(string filter, int operatorId)
        {
            var request = SearchRestRequest(filter, operatorId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            HotelSearchResult returnMessage = JsonConvert.DeserializeObject<HotelSearchResult>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a POST for the light hotel search. The arguments, lists included, are packed into
        /// one SearchHotelLightsRequest body instead of URL segments, so they are not limited by
        /// query-string encoding.
        /// </summary>
        private RestRequest SearchHotelLightsRestRequest(int operatorId, DateTime checkinDate, DateTime checkOutDate, DateTime saleDate, int pax, int childCount, List<int> childAges, List<Int32> stars, List<Int32> roomTypes, List<Int32> boards, RegionInfo regionInfo, int? departureAirPortId, Transfer transfer, int buySale, int fromflightId, int toFlightId, bool isAvailable)
        {
            var request = new RestRequest("Service2/SearchHotelLights", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // Each argument is copied one-to-one onto the request object, with isAvailable mapped
            // to IsAvailable. Adding a search criterion means changing the signature, this
            // initializer and the public wrapper together.
            var searchHtelLightRequest = new SearchHotelLightsRequest
            {
                operatorId = operatorId,
                checkinDate = checkinDate,
                checkOutDate = checkOutDate,
                saleDate = saleDate,
                pax = pax,
                childCount = childCount,
                childAges = childAges,
                stars = stars,
                roomTypes = roomTypes,
                boards = boards,
                regionInfo = regionInfo,
                departureAirPortId = departureAirPortId,
                transfer = transfer,
                buySale = buySale,
                fromflightId = fromflightId,
                toFlightId = toFlightId,
                IsAvailable = isAvailable
            };
            // The lists are passed by reference, so their contents are serialized at AddBody time,
            // as they stand at that point.
            request.AddBody(searchHtelLightRequest);

            return request;
        }

        /// <summary>
        /// Runs the light hotel search and returns the price list rows from the response.
        /// </summary>
        public List<Data.PriceList> SearchHotelLights(int operatorId, DateTime checkinDate, DateTime checkOutDate, DateTime saleDate, int pax, int childCount, List<int> childAges, List<Int32> stars, List<Int32> roomTypes, List<Int32> boards, RegionInfo regionInfo, int? departureAirPortId, Transfer transfer, int buySale, int fromflightId, int toFlightId, bool isAvailable)
        {
            var request = SearchHotelLightsRestRequest(operatorId, checkinDate, checkOutDate, saleDate, pax, childCount, childAges, stars, roomTypes, boards, regionInfo, departureAirPortId, transfer, buySale, fromflightId, toFlightId, isAvailable);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Data.PriceList> returnMessage = JsonConvert.DeserializeObject<List<Data.PriceList>>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the full hotel search POST, with every argument placed in a
        /// SearchHotelsRequestService2 body.
        /// </summary>
        private RestRequest SearchHotelsRestRequestByWeb(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime salesDate, int contractId, int mainRegionId, int subRegionId, bool arrTransfer, bool depTrasnfer, int arrTransferType, int depTrasnferType, int countryId, List<int> roomTypeInfo, int boardId, List<int> roomTypes, List<int> boards, int fromFlightId, int toFlightId, bool isAvailable, int TargetCurrencyId, bool withoutInformation, List<int> hotels, int hotelGroupId)
        {
            var request = new RestRequest("Service2/SearchHotels", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // Most fields copy their argument directly. WithoutInformation is set to the literal
            // false instead of the withoutInformation argument, so callers cannot change it
            // through this method.
            var hotelSearchResult = new SearchHotelsRequestService2
            {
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
                salesDate = salesDate,
                contractId = contractId,
                mainRegionId = mainRegionId,
                subRegionId = subRegionId,
                arrTransfer = arrTransfer,
                depTrasnfer = depTrasnfer,
                arrTransferType = arrTransferType,
                depTrasnferType = depTrasnferType,
                countryId = countryId,
                roomTypeInfo = roomTypeInfo,
                boardId = boardId,
                roomTypes = roomTypes,
                boards = boards,
                fromFlightId = fromFlightId,
                toFlightId = toFlightId,
                IsAvailable = isAvailable,
                TargetCurrencyId = TargetCurrencyId,
                WithoutInformation = false,
                Hotels = hotels,
                HotelGroupId = hotelGroupId
            };

            // The body is serialized here, after every field, Hotels and HotelGroupId included,
            // has been assigned.
            request.AddBody(hotelSearchResult);

            return request;
        }

        /// <summary>
        /// Runs the full hotel search and returns the matching price list rows, one call per
        /// search.
        /// </summary>
        public List<Data.PriceList> SearchHotelsByWeb(int operatorId, int regionId, DateTime beginDate, DateTime endDate, int hotelId, List<int> star, int pax, int childs, List<int> childInfo, bool includeDetail, int hotelRoomTypeId, int buySale, int resDetailId, DateTime salesDate, int contractId, int mainRegionId, int subRegionId, bool arrTransfer, bool depTrasnfer, int arrTransferType, int depTrasnferType, int countryId, List<int> roomTypeInfo, int boardId, List<int> roomTypes, List<int> boards, int fromFlightId, int toFlightId, bool isAvailable, int TargetCurrencyId, bool withoutInformation, List<int> hotels, int hotelGroupId)
        {
            var request = SearchHotelsRestRequestByWeb(operatorId, regionId, beginDate, endDate, hotelId, star, pax, childs, childInfo, includeDetail, hotelRoomTypeId, buySale, resDetailId, salesDate, contractId, mainRegionId, subRegionId, arrTransfer, depTrasnfer, arrTransferType, depTrasnferType, countryId, roomTypeInfo, boardId, roomTypes, boards, fromFlightId, toFlightId, isAvailable, TargetCurrencyId, withoutInformation, hotels, hotelGroupId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Data.PriceList> returnMessage = JsonConvert.DeserializeObject<List<Data.PriceList>>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET that asks whether a stop sale applies to one hotel, room type, board and
        /// pax count for a date range.
        /// </summary>
        private RestRequest StopSaleAnyRestRequest(int operatorId, int hotelId, DateTime checkinDate, DateTime checkOutDate, int roomTypeId, byte pax, int board)
        {
            // Everything travels in the query string, including both dates.
            var request = new RestRequest("Service2/StopSaleAny?operatorId={operatorId}&hotelId={hotelId}&checkinDate={checkinDate}&checkOutDate={checkOutDate}&roomTypeId={roomTypeId}&pax={pax}&board={board}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            // Dates are formatted with the class's DateFormat, so the server must parse that same
            // pattern; the time of day is kept only if DateFormat includes it.
            request.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
            request.AddUrlSegment("checkOutDate", checkOutDate.ToString(DateFormat));
            request.AddUrlSegment("roomTypeId", roomTypeId.ToString());
            // pax is a byte, so callers can only pass values from 0 to 255.
            request.AddUrlSegment("pax", pax.ToString());
            request.AddUrlSegment("board", board.ToString());

            return request;
        }

        /// <summary>
        /// Returns true when the service reports a stop sale for the given selection.
        /// </summary>
        public bool StopSaleAny(int operatorId, int hotelId, DateTime checkinDate, DateTime checkOutDate, int roomTypeId, byte pax, int board)
        {
            var request = StopSaleAnyRestRequest(operatorId, hotelId, checkinDate, checkOutDate, roomTypeId, pax, board);
            var response = Client.Execute(request);

            // Convert.ToBoolean accepts "true" or "false" in any letter case and gives false for
            // null content. Any other body, such as an error page, throws FormatException, because
            // there is no status check first.
            bool returnMessage = Convert.ToBoolean(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the POST that updates custom prices for flight packages, sending the whole list
        /// as one body.
        /// </summary>
        private RestRequest UpdateFlightPackageCustomPriceRestRequest(List<WebFlightPackageCustomPrice> oCustom)
        {
            var request = new RestRequest("Service2/UpdateFlightPackageCustomPrice", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oCustom);

            return request;
        }

        /// <summary>
        /// Sends all the custom price rows in one call and returns the service's returnMessage.
        /// </summary>
        public returnMessage UpdateFlightPackageCustomPrice(List<WebFlightPackageCustomPrice> oCustom)
        {
            var request = UpdateFlightPackageCustomPriceRestRequest(oCustom);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the POST that updates a flight package's default prices.
        /// </summary>
        private RestRequest UpdateFlightPackageDefaultPricesRestRequest(WebFlightPackageDefaultPrice oDefault)
        {
            var request = new RestRequest("Service2/UpdateFlightPackageDefaultPrices", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oDefault);

            return request;
        }

        /// <summary>
        /// Updates the default prices and returns the service's reply.
        /// </summary>
        public returnMessage UpdateFlightPackageDefaultPrices(WebFlightPackageDefaultPrice oDefault)
        {
            var request = UpdateFlightPackageDefaultPricesRestRequest(oDefault);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the POST that updates a hotel cross record, with the WebHotelCross as the body.
        /// </summary>
        private RestRequest UpdateHotelCrossRestRequest(WebHotelCross oCross)
        {
            var request = new RestRequest("Service2/UpdateHotelCross", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(oCross);

            return request;
        }

        /// <summary>
        /// Sends the hotel cross update and returns the service's reply.
        /// </summary>
        public returnMessage UpdateHotelCross(WebHotelCross oCross)
        {
            var request = UpdateHotelCrossRestRequest(oCross);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET on the Reservation route rather than Service2 to remove the handling fee
        /// for one detail. It is a state-changing action sent as a GET with the id in the query.
        /// </summary>
        private RestRequest RemoveHandingFeeForDetailRestRequest(int detailId)
        {
            var request = new RestRequest("Reservation/RemoveHandingFee?detailId={detailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("detailId", detailId.ToString());

            return request;
        }

        /// <summary>
        /// Removes the handling fee for the given detail id and returns the service's reply.
        /// </summary>
        public returnMessage RemoveHandingFeeForDetail(int detailId)
        {
            var request = RemoveHandingFeeForDetailRestRequest(detailId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the GET that removes the transfer handling fee for one detail. It takes the same
        /// detailId parameter as the detail version but uses its own route.
        /// </summary>
        private RestRequest RemoveHandingFeeForTransferRestRequest(int detailId)
        {
            var request = new RestRequest("Reservation/RemoveHandingFeeForTransfer?detailId={detailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("detailId", detailId.ToString());

            return request;
        }

        /// <summary>
        /// Removes the transfer handling fee and returns the service's reply.
        /// </summary>
        public returnMessage RemoveHandingFeeForTransfer(int detailId)
        {
            var request = RemoveHandingFeeForTransferRestRequest(detailId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds the GET that updates the handling fee for one detail, identified only by its id.
        /// </summary>
        private RestRequest UpdateHandingFeeForDetailRestRequest(int detailId)
        {
            var request = new RestRequest("Reservation/UpdateHandingFee?detailId={detailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("detailId", detailId.ToString());

            return request;
        }

        /// <summary>
        /// Triggers the handling fee update for the detail and returns the service's reply.
        /// </summary>
        public returnMessage UpdateHandingFeeForDetail(int detailId)
        {
            var request = UpdateHandingFeeForDetailRestRequest(detailId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a GET that sets a hotel user's password, identified by recId, with the new
        /// password in the query string.
        /// </summary>
        private RestRequest UpdateHotelUserRestRequest(int recId, string password)
        {
            var request = new RestRequest("Service2/UpdateHotelUser?recId={recId}&password={password}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());
            // A null password throws NullReferenceException at ToString before any request is
            // sent.
            request.AddUrlSegment("password", password.ToString());

            return request;
        }

        /// <summary>
        /// Updates the hotel user's password and returns the service's reply.
        /// </summary>
        public returnMessage UpdateHotelUser(int recId, string password)
        {
            var request = UpdateHotelUserRestRequest(recId, password);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        /// <summary>
        /// Builds a parameterless GET on the Reservation route; the JSON settings are set to match
        /// the other builders even though there is no body.
        /// </summary>
        private RestRequest GetRoomLocalizationRestRequest()
        {
            var request = new RestRequest("Reservation/GetRoomLocalization", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }

        /// <summary>
        /// Returns the list of room-type localizations from the service.
        /// </summary>
        public List<RoomTypeLocalization> GetRoomLocalization()
        {
            var request = GetRoomLocalizationRestRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<RoomTypeLocalization> returnMessage = JsonConvert.DeserializeObject<List<RoomTypeLocalization>>(response.Content);
            return returnMessage;
        }

        #endregion
    }
}
