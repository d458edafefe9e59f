/*
 * Wraps remote Contract, Reservation and Service1 endpoints as client methods on the partial
 * RestClient. Most calls are a pair: a private builder that returns a configured RestRequest, and
 * a public method that runs it through the shared Client and converts the response body. Each
 * builder here sets the JSON request format and a fresh instance of the project's own
 * JsonSerializer. It then fills either URL placeholders through AddUrlSegment or a request body
 * through AddBody. The public methods also share the DateFormat pattern and HandleError, both
 * defined elsewhere in the class. Two methods run asynchronously and report through a callback
 * instead of a return value.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Fire-and-forget update: as an async void method it gives the caller no Task to await, so
        /// the success callback is the only sign that the call finished. If fetching or
        /// deserializing throws after the await, the callback is skipped and the exception cannot
        /// be caught by the caller through a Task.
        /// </summary>
        public async void UpdateVehicleTypeAsync(Data.VehicleType oVehicleType, Action<returnMessage> success)
        {
            var req = UpdateVehicleTypeRestRequest(oVehicleType);
            // Control returns to the caller here while the request is in flight; everything below
            // runs as the continuation once the content string arrives.
            var cnt = await Client.GetContentAsync(req);
            // Unlike the synchronous methods in this class, this parse passes the class's
            // JsonSerializerSettings. Date, null or naming settings therefore apply to this result
            // but not to results parsed with the default settings further down.
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            // The callback receives whatever the deserializer produced. That includes null when
            // the body is empty, so handlers should check for it before using the message.
            success(result);
        }
        /// <summary>
        /// Same flow as UpdateVehicleTypeAsync: build the request, await the content, parse it with
        /// JsonSerializerSettings and hand the returnMessage to success. The same rule applies: an
        /// exception thrown after the await never reaches the callback.
        /// </summary>
        public async void UpdateWebUserAsync(Data.WebUser oWebUser, Action<returnMessage> success)
        {
            var req = UpdateWebUserRestRequest(oWebUser);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Builds a PUT with no body. The only input travels in the query string through the
        /// placeholder in the resource path.
        /// </summary>
        RestRequest AnyFlightForCustomerRestRequest(int flightId)
        {
            var request = new RestRequest("Contract/AnyFlightForCustomer?flightId={flightId}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // AddUrlSegment swaps the {flightId} token in the resource text for the value, so
            // flightId 42 yields the path Contract/AnyFlightForCustomer?flightId=42.
            request.AddUrlSegment("flightId", flightId.ToString());
            return request;
        }
        public bool AnyFlightForCustomer(int flightId)
        {
            var request = AnyFlightForCustomerRestRequest(flightId);
            var response = Client.Execute(request);
            // The status code is not inspected, so the result depends only on the body text.
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null
            // content. Any other text, such as "1" or a JSON error object, throws FormatException.
            return Convert.ToBoolean(response.Content);
        }
        RestRequest AnyInvoiceMatchRestRequest(int detailId)
        {
            // GET endpoint with detailId carried as a query placeholder, filled in the same way as
            // the flight check above.
            var request = new RestRequest("Contract/AnyInvoiceMatch?detailId={detailId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("detailId", detailId.ToString());
            return request;
        }
        public bool AnyInvoiceMatch(int detailId)
        {
            var request = AnyInvoiceMatchRestRequest(detailId);
            var response = Client.Execute(request);
            // Parsed like AnyFlightForCustomer: "True" gives true, null content gives false, and
            // any other text throws FormatException.
            return Convert.ToBoolean(response.Content);
        }
        RestRequest CheckContractStateRestRequest(Data.CheckContractStateRequest parameters)
        {
            var request = new RestRequest("Contract/CheckContractState", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // With RequestFormat set to Json, AddBody serializes parameters through the
            // JsonSerializer assigned just above. Assigning the serializer after this line would
            // leave the body already produced by the previous serializer.
            request.AddBody(parameters);
            return request;
        }
        public returnMessage CheckContractState(Data.CheckContractStateRequest parameters)
        {
            var request = CheckContractStateRestRequest(parameters);
            var response = Client.Execute(request);
            // Any non-OK status is passed to HandleError. If HandleError returns instead of
            // throwing, the next line still parses the error response's content.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Uses Newtonsoft's default settings, not JsonSerializerSettings, so the body must
            // parse with default conventions.
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        RestRequest CheckFlightRestRequest(string flightCode, DateTime beginDate, DateTime endDate, int recId, byte roundTrip, int FromId, int ToId)
        {
            // Seven tokens are embedded in the query template. Each one must be filled by a
            // matching AddUrlSegment call below, or the literal {name} text stays in the URL.
            var request = new RestRequest("Contract/CheckFlight?flightCode={flightCode}&beginDate={beginDate}&endDate={endDate}&recId={recId}&roundTrip={roundTrip}&FromId={FromId}&ToId={ToId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // flightCode must be non-null: calling ToString on a null string throws
            // NullReferenceException before any request is sent.
            request.AddUrlSegment("flightCode", flightCode.ToString());
            // Both dates are rendered with this.DateFormat, so changing that pattern changes the
            // text of every date in these query strings.
            request.AddUrlSegment("beginDate", beginDate.ToString(this.DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(this.DateFormat));
            request.AddUrlSegment("recId", recId.ToString());
            // The byte is sent as its decimal text, so roundTrip 1 becomes roundTrip=1.
            request.AddUrlSegment("roundTrip", roundTrip.ToString());
            request.AddUrlSegment("FromId", FromId.ToString());
            request.AddUrlSegment("ToId", ToId.ToString());
            return request;
        }
        public bool CheckFlight(string flightCode, DateTime beginDate, DateTime endDate, int recId, byte roundTrip, int FromId, int ToId)
        {
            var request = CheckFlightRestRequest(flightCode, beginDate, endDate, recId, roundTrip, FromId, ToId);
            var response = Client.Execute(request);
            // Boolean parse with the same rules as the other checks: null gives false and
            // unexpected text throws FormatException.
            return Convert.ToBoolean(response.Content);
        }
        RestRequest CheckFlightUsageRestRequest(int RecId)
        {
            var request = new RestRequest("Contract/CheckFlightUsage?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        public bool CheckFlightUsage(int RecId)
        {
            var request = CheckFlightUsageRestRequest(RecId);
            var response = Client.Execute(request);
            // The status is not checked, and the body goes straight to Convert.ToBoolean with the
            // same accept and throw rules.
            return Convert.ToBoolean(response.Content);
        }
        RestRequest FlightUsageVouchersRestRequest(int RecId)
        {
            var request = new RestRequest("Contract/FlightUsageVouchers?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        public List<string> FlightUsageVouchers(int RecId)
        {
            var request = FlightUsageVouchersRestRequest(RecId);
            var response = Client.Execute(request);
            // No status check here. An empty body deserializes to null rather than an empty list,
            // and null content makes DeserializeObject throw ArgumentNullException.
            var data = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return data;
        }
        RestRequest CheckOperationRecordRestRequest()
        {
            // Parameterless GET; the builder only fixes the path and the JSON settings.
            var request = new RestRequest("Contract/CheckOperationRecord", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            return request;
        }
        public List<int> CheckOperationRecord()
        {
            var request = CheckOperationRecordRestRequest();
            var response = Client.Execute(request);
            // The status is checked before parsing; the body is expected to be a JSON array of
            // integers such as [3,8].
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return data;
        }
        RestRequest CheckStopSaleForReservationRestRequest(Data.CheckStopSaleForReservationRequest parameters)
        {
            var request = new RestRequest("Contract/CheckStopSaleForReservation", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddBody(parameters);
            return request;
        }
        public bool CheckStopSaleForReservation(Data.CheckStopSaleForReservationRequest parameters)
        {
            var request = CheckStopSaleForReservationRestRequest(parameters);
            var response = Client.Execute(request);
            // The request object travels as the JSON body, and the reply is read as plain boolean
            // text.
            return Convert.ToBoolean(response.Content);
        }
        RestRequest CheckStopSaleStateRestRequest(int recId, int hotelId, DateTime beginDate, DateTime endDate, List<int> operatorList, List<int> roomList, byte stopType, List<int> boards)
        {
            var request = new RestRequest("Contract/CheckStopSaleState", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // Packs the positional arguments into a CheckStopSaleStateRequest so they travel as
            // one JSON body. Note the renames: stopType goes into StopType and boards into
            // boardList. Null lists are passed through unchanged.
            var r = new CheckStopSaleStateRequest { recId = recId, hotelId = hotelId, beginDate = beginDate, endDate = endDate, operatorList = operatorList, roomList = roomList, StopType = stopType, boardList = boards };
            request.AddBody(r);
            return request;
        }
        public int? CheckStopSaleState(int recId, int hotelId, DateTime beginDate, DateTime endDate, List<int> operatorList, List<int> roomList, byte stopType, List<int> boards)
        {
            var request = CheckStopSaleStateRestRequest(recId, hotelId, beginDate, endDate, operatorList, roomList, stopType, boards);
            var response = Client.Execute(request);
            // Convert.ToInt32 returns 0 for null content, so this nullable result is never null.
            // Text "12" gives 12, and non-numeric text throws FormatException.
            return Convert.ToInt32(response.Content);
        }
        RestRequest DeleteFreeRoomRequest(int recId)
        {
            // DELETE identified only by recId in the query string; no body is attached.
            var request = new RestRequest("Contract/DeleteFreeRoom?recId={recId}", Method.DELETE);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public returnMessage DeleteFreeRoom(int recId)
        {
            var request = DeleteFreeRoomRequest(recId);
            var response = Client.Execute(request);
            // Deletion results follow the checked pattern: HandleError on non-OK, then parse the
            // returnMessage.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        RestRequest DeleteVehicleByIdRestRequest(int recId)
        {
            // This path targets Service1 instead of Contract, although it is built the same way.
            var request = new RestRequest("Service1/DeleteVehicleById?recId={recId}", Method.DELETE);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public returnMessage DeleteVehicleById(int recId)
        {
            var request = DeleteVehicleByIdRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        RestRequest DeleteStopSaleRestRequest(int recId)
        {
            // Another DELETE with recId as its only query input.
            var request = new RestRequest("Contract/DeleteStopSale?recId={recId}", Method.DELETE);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public returnMessage DeleteStopSale(int recId)
        {
            var request = DeleteStopSaleRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        RestRequest GetAgencyNotificationRestRequest(int recId)
        {
            // Single-record GET. An empty body deserializes to null, so callers should not assume
            // an object comes back.
            var request = new RestRequest("Contract/GetAgencyNotification?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public AgencyNotification GetAgencyNotification(int recId)
        {
            var request = GetAgencyNotificationRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<AgencyNotification>(response.Content);
            return data;
        }
        RestRequest GetAgencyNotificationsRestRequest()
        {
            // Parameterless GET that returns the whole notification list.
            var request = new RestRequest("Contract/GetAgencyNotifications", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            return request;
        }
        public List<AgencyNotification> GetAgencyNotifications()
        {
            var request = GetAgencyNotificationsRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<AgencyNotification>>(response.Content);
            return data;
        }
        RestRequest GetAllStopSaleByOperatorRestRequestContract(StopSaleRequest request)
        {
            // The local is named restrequest because the parameter already takes the name request.
            // The StopSaleRequest is serialized as the body.
            var restrequest = new RestRequest("Contract/GetAllStopSaleByOperator", Method.POST);
            restrequest.RequestFormat = DataFormat.Json;
            restrequest.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            restrequest.AddBody(request);
            return restrequest;
        }
        public List<ResStopSale> GetAllStopSaleByOperatorContractService(StopSaleRequest request)
        {
            var restrequest = GetAllStopSaleByOperatorRestRequestContract(request);
            var response = Client.Execute(restrequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The JSON array parses into ResStopSale items with default settings.
            var data = JsonConvert.DeserializeObject<List<ResStopSale>>(response.Content);
            return data;
        }
        RestRequest GetStopSaleForIntegrationRestRequestContract(StopSaleRequest request)
        {
            // Same body and result shape as the operator query, sent to a different route.
            var restrequest = new RestRequest("Contract/GetStopSaleForIntegration", Method.POST);
            restrequest.RequestFormat = DataFormat.Json;
            restrequest.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            restrequest.AddBody(request);
            return restrequest;
        }
        public List<ResStopSale> GetStopSaleForIntegration(StopSaleRequest request)
        {
            var restrequest = GetStopSaleForIntegrationRestRequestContract(request);
            var response = Client.Execute(restrequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<ResStopSale>>(response.Content);
            return data;
        }
        RestRequest GetStopSaleForIntegration2RestRequestContract(StopSaleRequest request)
        {
            // A separate route, GetStopSaleForIntegration2, that takes the same StopSaleRequest
            // body and returns the same list type. Only the path text distinguishes it from the
            // method above.
            var restrequest = new RestRequest("Contract/GetStopSaleForIntegration2", Method.POST);
            restrequest.RequestFormat = DataFormat.Json;
            restrequest.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            restrequest.AddBody(request);
            return restrequest;
        }
        public List<ResStopSale> GetStopSaleForIntegration2(StopSaleRequest request)
        {
            var restrequest = GetStopSaleForIntegration2RestRequestContract(request);
            var response = Client.Execute(restrequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<ResStopSale>>(response.Content);
            return data;
        }
        RestRequest GetContractCopyRoomListRestRequest(int recId, int hotelId, int roomTypeId, short buySale)
        {
            // Four query tokens. buySale is a short sent as decimal text, so buySale 2 becomes
            // buySale=2.
            var request = new RestRequest("Contract/GetContractCopyRoomList?recId={recId}&hotelId={hotelId}&roomTypeId={roomTypeId}&buySale={buySale}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("roomTypeId", roomTypeId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        public List<RoomCopyInfo> GetContractCopyRoomList(int recId, int hotelId, int roomTypeId, short buySale)
        {
            var request = GetContractCopyRoomListRestRequest(recId, hotelId, roomTypeId, buySale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<RoomCopyInfo>>(response.Content);
            return data;
        }
        RestRequest GetContractDoucmentListRestRequestContractService(int contractId)
        {
            // The resource path must match the server route character for character, so renaming
            // the method must not change this string.
            var request = new RestRequest("Contract/GetContractDoucmentList?contractId={contractId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        public List<ContractDocument> GetContractDoucmentListContract(int contractId)
        {
            var request = GetContractDoucmentListRestRequestContractService(contractId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<ContractDocument>>(response.Content);
            return data;
        }
        RestRequest GetContractRoundTypeRestRequest(int contractId)
        {
            var request = new RestRequest("Contract/GetContractRoundType?contractId={contractId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        public byte GetContractRoundType(int contractId)
        {
            var request = GetContractRoundTypeRestRequest(contractId);
            var response = Client.Execute(request);
            // Convert.ToByte returns 0 for null content, parses "2" as 2, and throws
            // OverflowException for values outside 0 to 255, such as "256".
            return Convert.ToByte(response.Content);
        }
        RestRequest GetCustomerForInvoiceRestRequest(List<int> details)
        {
            var request = new RestRequest("Contract/GetCustomerForInvoice", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // The list itself is the body and serializes as a bare JSON array; details 5 and 7
            // give [5,7].
            request.AddBody(details);
            return request;
        }
        public List<CustomerInfo> GetCustomerForInvoice(List<int> details)
        {
            var request = GetCustomerForInvoiceRestRequest(details);
            var response = Client.Execute(request);
            // The status is checked, then the reply is parsed as a list of CustomerInfo.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerInfo>>(response.Content);
            return data;
        }
        RestRequest GetCustomerInfoDetailRestRequest(int recId)
        {
            var request = new RestRequest("Contract/GetCustomerInfoDetail?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // A single recId goes in the query, but the reply is still a list, which may hold
            // several customers.
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public List<CustomerInfo> GetCustomerInfoDetail(int recId)
        {
            var request = GetCustomerInfoDetailRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerInfo>>(response.Content);
            return data;
        }
        RestRequest GetDailyDetailSpoesRestRequest(List<int> packets)
        {
            var request = new RestRequest("Contract/GetDailyDetailSpoes", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            // Same bare-array body as GetCustomerForInvoice, posted to a different route.
            request.AddBody(packets);
            return request;
        }
        public List<int> GetDailyDetailSpoes(List<int> packets)
        {
            var request = GetDailyDetailSpoesRestRequest(packets);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The result is a flat list of ints; an empty body gives null instead of an empty
            // list.
            var data = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return data;
        }
        RestRequest GetDalyDiscountRestRequest(int detailId, short buySale)
        {
            var request = new RestRequest("Contract/GetDalyDiscount?detailId={detailId}&buySale={buySale}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("detailId", detailId.ToString());
            // buySale travels as decimal text alongside detailId in the query string.
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        public LineDiscount GetDalyDiscount(int detailId, short buySale)
        {
            var request = GetDalyDiscountRestRequest(detailId, buySale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The result is a single LineDiscount object, or null when the body is empty.
            var data = JsonConvert.DeserializeObject<LineDiscount>(response.Content);
            return data;
        }
        RestRequest GetDetailCustomerRestRequest(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, string FirstName, string LastName, string TcNo, DateTime BirtDate, string PassNo, string PassSerNo, string reservationType, int operatorId, string voucherNo)
        {
            // This search goes to the Reservation controller and carries fifteen query tokens.
            // Every filter is always sent, because none of the AddUrlSegment calls below is
            // conditional.
            var request = new RestRequest("Reservation/GetDetailCustomer?checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&FirstName={FirstName}&LastName={LastName}&TcNo={TcNo}&BirtDate={BirtDate}&PassNo={PassNo}&PassSerNo={PassSerNo}&reservationType={reservationType}&operatorId={operatorId}&voucherNo={voucherNo}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(this.DateFormat));
            // The token text recorDateEnd must stay identical to the placeholder in the path
            // template, or the substitution silently fails to occur.
            request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(this.DateFormat));
            // All the string filters are dereferenced with ToString, so a null FirstName,
            // LastName, TcNo, PassNo, PassSerNo, reservationType or voucherNo throws
            // NullReferenceException while the request is being built.
            request.AddUrlSegment("FirstName", FirstName.ToString());
            request.AddUrlSegment("LastName", LastName.ToString());
            request.AddUrlSegment("TcNo", TcNo.ToString());
            // BirtDate is a non-nullable DateTime, so a birth date value is always formatted and
            // sent, even when the search is not meant to filter by it.
            request.AddUrlSegment("BirtDate", BirtDate.ToString(this.DateFormat));
            request.AddUrlSegment("PassNo", PassNo.ToString());
            request.AddUrlSegment("PassSerNo", PassSerNo.ToString());
            request.AddUrlSegment("reservationType", reservationType.ToString());
            // operatorId is sent as plain integer text, like the other numeric tokens.
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("voucherNo", voucherNo.ToString());
            return request;
        }
        public List<CustomerInfo> GetDetailCustomer(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, string FirstName, string LastName, string TcNo, DateTime BirtDate, string PassNo, string PassSerNo, string reservationType, int operatorId, string voucherNo)
        {
            var request = GetDetailCustomerRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, recordDateBegin, recorDateEnd, FirstName, LastName, TcNo, BirtDate, PassNo, PassSerNo, reservationType, operatorId, voucherNo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The result is parsed with default settings after the status check; an empty body
            // yields null.
            var data = JsonConvert.DeserializeObject<List<CustomerInfo>>(response.Content);
            return data;
        }
    }
}
