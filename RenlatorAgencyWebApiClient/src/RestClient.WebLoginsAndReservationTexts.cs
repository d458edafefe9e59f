/*
 * Wraps reservation, login, pricing and contract endpoints of the agency web API as blocking calls
 * on the partial RestClient class. Most endpoints have a pair of methods. A private builder
 * creates a RestRequest with the route, the JSON format and a JsonSerializer, then fills route
 * placeholders with AddUrlSegment, adds a JSON body, or does both. A public method executes that
 * request through Client, passes a non-OK response to HandleError, and deserializes the body with
 * Newtonsoft into its return type. Scalars travel in the query string, while lists and parameter
 * objects travel as JSON bodies on POST or PUT. Two calls set Client.Timeout before they execute.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using System.Xml.Serialization;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the POST for the operator confirmation call. All three values go into the query
        /// string and the request has no body. Each AddUrlSegment name must match a {placeholder}
        /// in the template exactly, or that placeholder is not filled.
        /// </summary>
        private RestRequest SendConfirmeForOpweratorByIntegrationRestRequest(int operatorId, int confirme, string sourceId)
        {
            var request = new RestRequest("Reservation/SendConfirmeForOpweratorByIntegration?operatorId={operatorId}&confirme={confirme}&sourceId={sourceId}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("confirme", confirme.ToString());
            // sourceId is a string, so a null value throws NullReferenceException here, before any
            // request is built or sent.
            request.AddUrlSegment("sourceId", sourceId.ToString());

            return request;
        }

        /// <param name="operatorId">int</param>
        /// <param name="confirme">int</param>
        /// <param name="sourceId">string</param>
        public returnMessage SendConfirmeForOpweratorByIntegration(int operatorId, int confirme, string sourceId)
        {
            // The request is built fresh on every call, so no parameters carry over from an
            // earlier call.
            var request = SendConfirmeForOpweratorByIntegrationRestRequest(operatorId, confirme, sourceId);
            var response = Client.Execute(request);

            // Any status other than 200 goes to HandleError, including other success codes such as
            // 201 or 204. If HandleError returns normally, the body below is still deserialized.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // Newtonsoft maps the JSON body onto returnMessage. An empty body gives null rather
            // than an object, so callers should allow for a null result.
            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// The whole list is serialized as one JSON array in the POST body, and nothing goes into
        /// the URL. An empty list is sent as an empty array.
        /// </summary>
        private RestRequest SaveRoomLocalizationRestRequest(List<RoomTypeLocalization> oPrice)
        {
            var request = new RestRequest("Reservation/SaveRoomLocalization", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPrice);

            return request;
        }

        /// <param name="oPrice">List(RoomTypeLocalization)</param>
        public returnMessage SaveRoomLocalization(List<RoomTypeLocalization> oPrice)
        {
            // Follows the same execute, status check and deserialize sequence as the other
            // wrappers in this class.
            var request = SaveRoomLocalizationRestRequest(oPrice);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Sends one WebInsurancePrice object as the JSON body of a POST to the Service2 route. It
        /// has no query parameters.
        /// </summary>
        private RestRequest UpdateInsurancePriceRestRequest(WebInsurancePrice oPrice)
        {
            var request = new RestRequest("Service2/UpdateInsurancePrice", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPrice);

            return request;
        }

        /// <param name="oPrice">WebInsurancePrice</param>
        public returnMessage UpdateInsurancePrice(WebInsurancePrice oPrice)
        {
            var request = UpdateInsurancePriceRestRequest(oPrice);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// The parameter already uses the name request, so the RestRequest built here is called
        /// restRequest to keep the two apart.
        /// </summary>
        private RestRequest SendCancelRequestRestRequest(SendCancelRequestParam request)
        {
            var restRequest = new RestRequest("Service2/SendCancelRequest", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The caller's parameter object is serialized as the JSON body. Its fields reach the
            // server only through this body.
            restRequest.AddBody(request);

            return restRequest;
        }

        /// <param name="request">SendCancelRequestParam</param>
        public returnMessage SendCancelRequest(SendCancelRequestParam request)
        {
            var restRequest = SendCancelRequestRestRequest(request);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Posts the confirmation info object as the JSON body. Unlike most calls here, the server
        /// reply is read as a NotificationForWeb.
        /// </summary>
        private RestRequest UpdateConfirmeForHotelRestRequest(ReservationConfirmInfoRequest request)
        {
            var restRequest = new RestRequest("Service2/UpdateConfirmeForHotel", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;
        }

        /// <param name="request">ReservationConfirmInfoRequest</param>
        public NotificationForWeb UpdateConfirmeForHotel(ReservationConfirmInfoRequest request)
        {
            var restRequest = UpdateConfirmeForHotelRestRequest(request);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is deserialized into NotificationForWeb, not returnMessage, so callers get
            // the server's notification model for this call.
            NotificationForWeb responseModel = JsonConvert.DeserializeObject<NotificationForWeb>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Combines both ways of passing data. The list of ResHotelConfirme goes in the JSON body,
        /// while ipAddress and userName are filled into the query string.
        /// </summary>
        private RestRequest UpdateReservationDetailRestRequest(List<ResHotelConfirme> oList, string ipAddress, string userName)
        {
            var request = new RestRequest("Service2/UpdateReservationDetail?ipAddress={ipAddress}&userName={userName}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            // ipAddress and userName are strings passed through ToString, so a null in either
            // throws NullReferenceException before the request is returned.
            request.AddUrlSegment("ipAddress", ipAddress.ToString());
            request.AddUrlSegment("userName", userName.ToString());

            return request;
        }

        /// <param name="oList">List(ResHotelConfirme)</param>
        /// <param name="ipAddress">string</param>
        /// <param name="userName">string</param>
        public returnMessage UpdateReservationDetail(List<ResHotelConfirme> oList, string ipAddress, string userName)
        {
            var request = UpdateReservationDetailRestRequest(oList, ipAddress, userName);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// GET that puts the operator id and voucher number into the query string. The request has
        /// no body.
        /// </summary>
        private RestRequest VoucherNoAvailabilityCheckRestRequest(int operatorId, string voucherNo)
        {
            var request = new RestRequest("Service2/VoucherNoAvailabilityCheck?operatorId={operatorId}&voucherNo={voucherNo}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            // A null voucherNo throws NullReferenceException here because of the ToString call.
            request.AddUrlSegment("voucherNo", voucherNo.ToString());

            return request;
        }

        /// <param name="operatorId">int</param>
        /// <param name="voucherNo">string</param>
        public bool VoucherNoAvailabilityCheck(int operatorId, string voucherNo)
        {
            var request = VoucherNoAvailabilityCheckRestRequest(operatorId, voucherNo);
            // The status code is not checked in this method, so whatever body comes back is handed
            // straight to the boolean conversion.
            var response = Client.Execute(request);

            // Convert.ToBoolean(string) accepts "true" or "false" in any letter case and returns
            // false for a null body. Any other text, such as an error page or JSON wrapped in
            // quotes, throws FormatException.
            return Convert.ToBoolean(response.Content);
        }

        private RestRequest CheckAgencyB2bLoginRequest(int operatorId, string uniqueId)
        {
            // Same shape as AgencyB2bLoginRequest, with a different action in the route. uniqueId
            // is added without ToString, so a null is not dereferenced inside this builder.
            var request = new RestRequest("Integratiion/CheckAgencyB2bLogin?operatorId={operatorId}&uniqueId={uniqueId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("uniqueId", uniqueId);

            return request;
        }

        /// <param name="operatorId">int</param>
        /// <param name="uniqueId">string</param>
        public returnMessage CheckAgencyB2bLogin(int operatorId, string uniqueId)
        {
            var request = CheckAgencyB2bLoginRequest(operatorId, uniqueId);
            // The reply is read as returnMessage, with the same status handling as the other
            // wrappers.
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// GET with operatorId and uniqueId in the query string. It differs from
        /// CheckAgencyB2bLoginRequest only in the action name of the route.
        /// </summary>
        private RestRequest AgencyB2bLoginRequest(int operatorId, string uniqueId)
        {
            var request = new RestRequest("Integratiion/AgencyB2bLogin?operatorId={operatorId}&uniqueId={uniqueId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("uniqueId", uniqueId);

            return request;
        }

        /// <param name="operatorId">int</param>
        /// <param name="uniqueId">string</param>
        public returnMessage AgencyB2bLogin(int operatorId, string uniqueId)
        {
            var request = AgencyB2bLoginRequest(operatorId, uniqueId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Both credentials go into the query string of a GET, and the request has no body.
        /// </summary>
        private RestRequest AgencyLoginRequest(string username, string password)
        {
            var request = new RestRequest("Integratiion/AgencyLogin?username={username}&password={password}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("username", username);
            // username is passed as it is, while password goes through ToString, so only a null
            // password throws NullReferenceException here.
            request.AddUrlSegment("password", password.ToString());

            return request;
        }

        /// <param name="username">string</param>
        /// <param name="password">string</param>
        public returnMessage AgencyLogin(string username, string password)
        {
            var request = AgencyLoginRequest(username, password);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// The template uses the query key UserName with the placeholder {userName}. The segment
        /// name "userName" below matches the placeholder, not the parameter, whose name starts with
        /// a capital letter.
        /// </summary>
        private RestRequest WebLoginRestRequest(int operatorId, string password, int CompanyId, string UserName)
        {
            var request = new RestRequest("Service2/WebLogin?operatorId={operatorId}&password={password}&CompanyId={CompanyId}&UserName={userName}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            // A null password throws NullReferenceException here because of the ToString call.
            // operatorId and CompanyId are ints and cannot be null.
            request.AddUrlSegment("password", password.ToString());
            request.AddUrlSegment("CompanyId", CompanyId.ToString());
            // The name "userName" must stay lowercase to match {userName} in the template. If it
            // were renamed to match the parameter, the placeholder would not be replaced.
            request.AddUrlSegment("userName", UserName);

            return request;
        }

        /// <param name="operatorId">int</param>
        /// <param name="password">string</param>
        /// <param name="CompanyId">int</param>
        /// <param name="userName">string</param>
        public returnMessage WebLogin(int operatorId, string password, int CompanyId, string userName)
        {
            // The public method takes userName while the builder's parameter is UserName. The
            // value is passed by position, so the different casing does not matter.
            var request = WebLoginRestRequest(operatorId, password, CompanyId, userName);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Uses PUT so that the voucher list can travel as a JSON array in the body rather than in
        /// the query string. The reply is a list.
        /// </summary>
        private RestRequest GetTransferedOnlyRequest(List<string> voucher)
        {
            var request = new RestRequest("Reservation/GetTransferedOnly", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(voucher);

            return request;
        }

        /// <param name="voucher">List(string)</param>
        public List<OnlyTransfer> GetTransferedOnly(List<string> voucher)
        {
            var request = GetTransferedOnlyRequest(voucher);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is deserialized as a JSON array of OnlyTransfer.
            List<OnlyTransfer> responseModel = JsonConvert.DeserializeObject<List<OnlyTransfer>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Puts the voucher list in the JSON body and operatorId in the query string. Segments and
        /// the body can be added in either order, because both are applied when the request
        /// executes.
        /// </summary>
        private RestRequest GetReservationForHtmlRestRequest(List<string> voucher, int operatorId)
        {
            var request = new RestRequest("Reservation/GetReservationForHtml?operatorId={operatorId}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(voucher);
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }

        /// <param name="voucher">List(string)</param>
        /// <param name="operatorId">int </param>
        public List<Reservation> GetReservationForHtml(List<string> voucher, int operatorId)
        {
            var request = GetReservationForHtmlRestRequest(voucher, operatorId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The reply is read as a JSON array of Reservation objects.
            List<Reservation> responseModel = JsonConvert.DeserializeObject<List<Reservation>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// The record ids are serialized as a JSON array of integers in the PUT body. For example,
        /// the ids 5 and 9 are sent as [5,9].
        /// </summary>
        private RestRequest GetReservationForTextRestRequest(List<int> RecId)
        {
            var request = new RestRequest("Reservation/GetReservationForText", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);

            return request;
        }

        /// <param name="RecId">List(int)</param>
        public List<Reservation> GetReservationForText(List<int> RecId)
        {
            var request = GetReservationForTextRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Reservation> responseModel = JsonConvert.DeserializeObject<List<Reservation>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Sends the transfer ids as a JSON integer array in the PUT body. The server answers with
        /// a single boolean.
        /// </summary>
        private RestRequest IsThereAssignedVehicleOnTransferRequest(List<int> transfers)
        {
            var request = new RestRequest("Reservation/IsThereAssignedVehicleOnTransfer", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(transfers);

            return request;
        }

        /// <param name="transfers">List(System.Int32)</param>
        public bool IsThereAssignedVehicleOnTransfer(List<int> transfers)
        {
            var request = IsThereAssignedVehicleOnTransferRequest(transfers);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is expected to be the JSON literal true or false, which Newtonsoft reads
            // directly into a bool.
            bool responseModel = JsonConvert.DeserializeObject<bool>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Same request shape as GetReservationForTextRestRequest, sent to a different action. The
        /// reply is read as a list of Customer.
        /// </summary>
        private RestRequest GetReservationCustomerForTextRestRequest(List<int> RecId)
        {
            var request = new RestRequest("Reservation/GetReservationCustomerForText", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);

            return request;
        }

        /// <param name="RecId">List(System.Int32)</param>
        public List<Customer> GetReservationCustomerForText(List<int> RecId)
        {
            var request = GetReservationCustomerForTextRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Customer> responseModel = JsonConvert.DeserializeObject<List<Customer>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// Posts the ReservationRequestForSin object as the JSON body to the Reservation route.
        /// </summary>
        private RestRequest GetReservationForSinRestRequest(ReservationRequestForSin request)
        {
            var restRequest = new RestRequest("Reservation/GetReservationForSin", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;
        }

        /// <param name="request">ReservationRequestForSin</param>
        public List<ReservationResponseForSin> GetReservationForSin(ReservationRequestForSin request)
        {
            var restRequest = GetReservationForSinRestRequest(request);
            // 600000 ms is 10 minutes. The timeout is set on Client rather than on this request,
            // so it applies to whatever Client executes next.
            this.Client.Timeout = 600000;
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The reply is read as a JSON array of ReservationResponseForSin.
            List<ReservationResponseForSin> responseModel = JsonConvert.DeserializeObject<List<ReservationResponseForSin>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// GET with all five filters in the query string. Both dates are formatted with the class's
        /// DateFormat pattern, so the server has to parse that same pattern.
        /// </summary>
        private RestRequest GetInvoiceForBavelRestRequest(int hotelId, int operatorId, string voucherNo, DateTime beginDate, DateTime endDate)
        {
            var request = new RestRequest("Reservation/GetInvoiceForBavel?hotelId={hotelId}&operatorId={operatorId}&voucherNo={voucherNo}&beginDate={beginDate}&endDate={endDate}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            // A null voucherNo throws NullReferenceException here because of the ToString call.
            request.AddUrlSegment("voucherNo", voucherNo.ToString());
            // The date is formatted with DateFormat rather than the default ToString, so the text
            // the server sees does not change with the client's culture settings.
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));

            return request;
        }

        /// <param name="hotelId">int</param>
        /// <param name="operatorId">int</param>
        /// <param name="voucherNo">string</param>
        /// <param name="beginDate">DateTime</param>
        /// <param name="endDate">DateTime</param>
        public List<BavelDTO> GetInvoiceForBavel(int hotelId, int operatorId, string voucherNo, DateTime beginDate, DateTime endDate)
        {
            var request = GetInvoiceForBavelRestRequest(hotelId, operatorId, voucherNo, beginDate, endDate);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The reply is read as a JSON array of BavelDTO.
            List<BavelDTO> responseModel = JsonConvert.DeserializeObject<List<BavelDTO>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// GET for one reservation selected by recId in the query string. The reply is a single
        /// Reservation object, not a list.
        /// </summary>
        private RestRequest GetReservationRestRequestService1(int recId)
        {
            var request = new RestRequest("Reservation/GetReservation?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }

        /// <param name="recId">int</param>
        public Reservation GetReservationService1(int recId)
        {
            var request = GetReservationRestRequestService1(recId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is read as one Reservation object.
            Reservation responseModel = JsonConvert.DeserializeObject<Reservation>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// PUT with the record ids as a JSON integer array in the body. The reply is a list of
        /// Customer.
        /// </summary>
        private RestRequest GetReservationByCustomerRestRequest(List<int> RecId)
        {
            var request = new RestRequest("Reservation/GetReservationByCustomer", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);

            return request;
        }

        /// <param name="RecId">List(int)</param>
        public List<Customer> GetReservationByCustomer(List<int> RecId)
        {
            var request = GetReservationByCustomerRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Customer> responseModel = JsonConvert.DeserializeObject<List<Customer>>(response.Content);
            return responseModel;
        }

        /// <summary>
        /// PUT with all eight values in the query string and no body. Numbers, bytes and strings
        /// are filled in one placeholder at a time below.
        /// </summary>
        private RestRequest UpdateResDetailRestRequest(int recId, byte confirmeValue, byte confirmeType, double SINPrice, string SINREmark, bool KBUsed, string KBOriginal, bool KBNotu)
        {
            var request = new RestRequest("Reservation/UpdateResDetail?recId={recId}&confirmeValue={confirmeValue}&confirmeType={confirmeType}&SINPrice={SINPrice}&SINREmark={SINREmark}&KBUsed={KBUsed}&KBOriginal={KBOriginal}&KBNotu={KBNotu}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("confirmeValue", confirmeValue.ToString());
            request.AddUrlSegment("confirmeType", confirmeType.ToString());
            // Replacing the comma keeps a dot as the decimal separator whatever the client
            // culture. For example, 12.5 formatted under a culture that writes "12,5" is sent as
            // "12.5". In cultures that already use a dot, nothing changes.
            request.AddUrlSegment("SINPrice", SINPrice.ToString().Replace(',', '.'));
            // SINREmark and KBOriginal are passed as they are, without ToString, so a null string
            // is not dereferenced in this builder.
            request.AddUrlSegment("SINREmark", SINREmark);
            // The bool values are passed to AddUrlSegment directly rather than through ToString,
            // unlike the other non-string values in this builder.
            request.AddUrlSegment("KBUsed", KBUsed);
            request.AddUrlSegment("KBOriginal", KBOriginal);
            request.AddUrlSegment("KBNotu", KBNotu);

            return request;
        }

        /// <param name="recId">int</param>
        /// <param name="confirmeValue">byte</param>
        /// <param name="confirmeType">byte</param>
        /// <param name="SINPrice">double</param>
        /// <param name="SINREmark">string</param>
        /// <param name="KBUsed">bool</param>
        /// <param name="KBOriginal">string</param>
        /// <param name="KBNotu">bool</param>
        public returnMessage UpdateResDetail(int recId, byte confirmeValue, byte confirmeType, double SINPrice, string SINREmark, bool KBUsed, string KBOriginal, bool KBNotu)
        {
            // All eight arguments are passed to the builder by position, in the same order as its
            // parameter list.
            var request = UpdateResDetailRestRequest(recId, confirmeValue, confirmeType, SINPrice, SINREmark, KBUsed, KBOriginal, KBNotu);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        private RestRequest UpdateQuotaQuantityForContractRestRequest(int contractId)
        {
            // POST with the contract id in the query string and no body.
            var request = new RestRequest("Contract/UpdateQuotaQuantityForContract?contractId={contractId}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());

            return request;
        }

        /// <param name="contractId">int</param>
        public returnMessage UpdateQuotaQuantityForContract(int contractId)
        {
            var request = UpdateQuotaQuantityForContractRestRequest(contractId);
            // 720000 ms is set on Client before executing, so this call and any later call on the
            // same Client get this limit.
            this.Client.Timeout = 720000; //12 dakka
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        private RestRequest UpdateQuotaQuantityRestRequest(int contractId)
        {
            // Same shape as UpdateQuotaQuantityForContractRestRequest, with a different action
            // name.
            var request = new RestRequest("Contract/UpdateQuotaQuantity?contractId={contractId}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());

            return request;
        }

        /// <param name="contractId">int</param>
        public returnMessage UpdateQuotaQuantity(int contractId)
        {
            var request = UpdateQuotaQuantityRestRequest(contractId);
            // This method does not set Client.Timeout, so it runs with whatever timeout Client
            // currently has.
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage responseModel = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseModel;
        }

        private RestRequest GetReservationForPacketTicketRequest(string voucher, DateTime tourDate, int hotelId, int operatorId)
        {
            // GET with the voucher, tour date, hotel and operator in the query string.
            var request = new RestRequest("Reservation/GetReservationForPacketTicket?voucher={voucher}&tourDate={tourDate}&hotelId={hotelId}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // voucher is passed without ToString, so a null is not dereferenced here.
            request.AddUrlSegment("voucher", voucher);
            // tourDate uses the same DateFormat pattern as the invoice query, so the server parses
            // both dates the same way.
            request.AddUrlSegment("tourDate", tourDate.ToString(DateFormat));
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }

        /// <param name="voucher">string</param>
        /// <param name="tourDate">DateTime</param>
        /// <param name="hotelId">int</param>
        /// <param name="operatorId">int</param>
        public List<ReservationDetailInfo> GetReservationForPacketTicket(string voucher, DateTime tourDate, int hotelId, int operatorId)
        {
            var request = GetReservationForPacketTicketRequest(voucher, tourDate, hotelId, operatorId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The reply is read as a JSON array of ReservationDetailInfo.
            List<ReservationDetailInfo> responseModel = JsonConvert.DeserializeObject<List<ReservationDetailInfo>>(response.Content);
            return responseModel;
        }

        private RestRequest GetAgencyConnectionStringRequest()
        {
            // A parameterless GET. The route alone selects the action.
            var request = new RestRequest("Reservation/GetAgencyConnectionString", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }

        public string GetAgencyConnectionString()
        {
            var request = GetAgencyConnectionStringRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is read as a JSON string value, so Newtonsoft removes the surrounding
            // quotes and resolves escapes. For example, a body of "\"abc\"" gives the string abc.
            string responseModel = JsonConvert.DeserializeObject<string>(response.Content);
            return responseModel;
        }

        private RestRequest GetConnecttionStringFromDbRestRequest()
        {
            // Builds a parameterless GET to the Reservation route. The request is returned to its
            // caller to execute through Client.
            var request = new RestRequest("Reservation/GetConnecttionStringFromDb", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }
    }
}
