/*
 * Exposes a set of server endpoints, mostly under the Integratiion/ and Contract/ paths, as
 * synchronous methods on the partial RestClient. Each endpoint has a builder that creates a
 * RestRequest from a path template, fills its {placeholders} with AddUrlSegment and, where there
 * is a payload, attaches it as a JSON body. Paired public methods run the request through the
 * class's shared Client, pass most non-OK responses to HandleError, and turn the response content
 * into the return type with JsonConvert. The reservation insert also writes an action log entry
 * through SaveActionLog before the call and saves it again once the response is known. The
 * builders keep no state, so every call sends a freshly built request.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System.Linq;
using System.Net;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region GetReservationDetailBySourceForIntegration
        /// <summary>
        /// Builds a POST that carries both values only in the query string and sends no body.
        /// Because sourceId.ToString() is called, a null sourceId throws NullReferenceException
        /// here, before anything reaches the server.
        /// </summary>
        RestRequest GetReservationDetailBySourceForIntegrationRestRequest(int operatorId, string sourceId)
        {
            // The DataFormat.Xml passed to the constructor is overridden on the next line, so any
            // body these requests carry is sent as JSON. The same three-step setup is repeated in
            // every builder below.
            var request = new RestRequest("Integratiion/GetReservationDetailBySource?operatorId={operatorId}&sourceId={sourceId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            // The serializer only comes into play for requests that later call AddBody. This
            // request has no body.
            request.JsonSerializer = new JsonSerializer();
            // AddUrlSegment replaces the {operatorId} token in the template by name, so each name
            // here must match the braces in the path exactly.
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("sourceId", sourceId.ToString());
            return request;
        }
        public XmlReservationDetail GetReservationDetailBySourceForIntegration(int operatorId, string sourceId)
        {
            var request = GetReservationDetailBySourceForIntegrationRestRequest(operatorId, sourceId);
            // This method has no status check. Whatever content comes back, including an error
            // body, goes straight to the deserializer.
            var response = Client.Execute(request);
            return JsonConvert.DeserializeObject<XmlReservationDetail>(response.Content);
        }
        #endregion

        #region GetReservationDetailIdForIntegration
        RestRequest GetReservationDetailIdForIntegrationRestRequest(int reservationId, string hotelRoomCode)
        {
            // Unlike its neighbours this request is a GET, and both values travel only in the
            // query string.
            var request = new RestRequest("Integratiion/GetReservationDetailId?reservationId={reservationId}&hotelRoomCode={hotelRoomCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("reservationId", reservationId.ToString());
            request.AddUrlSegment("hotelRoomCode", hotelRoomCode.ToString());
            return request;
        }
        public int GetReservationDetailIdForIntegration(int reservationId, string hotelRoomCode)
        {

            var request = GetReservationDetailIdForIntegrationRestRequest(reservationId, hotelRoomCode);
            var response = Client.Execute(request);
            // The content is expected to be a bare JSON number: content "42" yields 42. As above,
            // it is parsed without checking the status code first.
            return JsonConvert.DeserializeObject<int>(response.Content);
        }
        #endregion
        #region GetOperatorCrossRoomsForIntegration
        /// <summary>
        /// Mixes the two styles used in this file: the operator and hotel ids go into the URL, and
        /// the room id list is the body.
        /// </summary>
        RestRequest GetOperatorCrossRoomsForIntegrationRestRequest(List<int> rooms, int operatorId, int hotelId)
        {
            var request = new RestRequest("Integratiion/GetOperatorCrossRooms?operatorId={operatorId}&hotelId={hotelId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            // The rooms list is serialized as a JSON array, for example [101,102].
            request.AddBody(rooms);
            return request;
        }
        public List<string> GetOperatorCrossRoomsForIntegration(List<int> rooms, int operatorId, int hotelId)
        {

            var request = GetOperatorCrossRoomsForIntegrationRestRequest(rooms, operatorId, hotelId);
            var response = Client.Execute(request);
            // HandleError receives the whole response. If it returns instead of throwing,
            // execution falls through and the content is still deserialized. The same pattern is
            // used by every checked method below.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // A content of the JSON literal null yields a null list rather than an empty one.
            List<string> resList = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return resList;

        }
        #endregion

        #region UpdateReservationCustomerDetailForIntegration
        RestRequest UpdateReservationCustomerDetailForIntegrationRestRequest(int operatorId, string sourceId, List<XmlCustomer> customers)
        {

            // The operator and source ids identify the reservation in the query string. The
            // customer list is sent as the JSON body.
            var request = new RestRequest("Integratiion/UpdateReservationCustomerDetail?operatorId={operatorId}&sourceId={sourceId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("sourceId", sourceId.ToString());
            request.AddBody(customers);
            return request;

        }

        public returnMessage UpdateReservationCustomerDetailForIntegration(int operatorId, string sourceId, List<XmlCustomer> customers)
        {
            var request = UpdateReservationCustomerDetailForIntegrationRestRequest(operatorId, sourceId, customers);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // The content is parsed as a returnMessage, the same result type used by the other
            // update and cancel calls that return it.
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion

        #region SaveTransferDbIntegration
        RestRequest SaveTransferDbIntegrationRestRequest(OnlyTransferTemp model)
        {

            // Has no URL segments: the whole OnlyTransferTemp model is the JSON body.
            var request = new RestRequest("Integratiion/SaveTransferDb", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(model);
            return request;
        }

        /// <summary>
        /// The public name drops the ForIntegration suffix, but it still calls the
        /// Integratiion/SaveTransferDb endpoint.
        /// </summary>
        public returnMessage SaveTransferDb(OnlyTransferTemp model)
        {
            var request = SaveTransferDbIntegrationRestRequest(model);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion

        #region UpdateCustomerNameForIntegration
        RestRequest UpdateCustomerNameForIntegrationRestRequest(List<XmlCustomer> customers, string sourceId)
        {

            // The customer list is the body, and sourceId is the only query value.
            var request = new RestRequest("Integratiion/UpdateCustomerName?sourceId={sourceId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("sourceId", sourceId.ToString());
            request.AddBody(customers);
            return request;

        }

        public returnMessage UpdateCustomerNameForIntegration(List<XmlCustomer> customers, string sourceId)
        {
            var request = UpdateCustomerNameForIntegrationRestRequest(customers, sourceId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion

        #region AddRemarkToReservationForIntegration
        RestRequest AddRemarkToReservationForIntegrationRestRequest(string sourceId, string remark, bool isAddinitionService)
        {

            // All three values, including the free-text remark, are placed in the query string,
            // and the request has no body.
            var request = new RestRequest("Integratiion/AddRemarkToReservation?sourceId={sourceId}&remark={remark}&isAddinitionService={isAddinitionService}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("sourceId", sourceId.ToString());
            request.AddUrlSegment("remark", remark.ToString());
            // bool.ToString() produces "True" or "False", so the flag reaches the server
            // capitalized that way.
            request.AddUrlSegment("isAddinitionService", isAddinitionService.ToString());
            return request;
        }

        /// <summary>
        /// The result type here is xmlMessage, not returnMessage, and callers must handle the two
        /// types separately.
        /// </summary>
        public xmlMessage AddRemarkToReservationForIntegration(string sourceId, string remark, bool isAddinitionService)
        {
            var request = AddRemarkToReservationForIntegrationRestRequest(sourceId, remark, isAddinitionService);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            xmlMessage resList = JsonConvert.DeserializeObject<xmlMessage>(response.Content);
            return resList;
        }
        #endregion

        #region UpdateHotelRoomCodeByOperatorForIntegration
        RestRequest UpdateHotelRoomCodeByOperatorForIntegrationRestRequest(int recId, string hotelRoomCode)
        {

            // Identifies the record by recId and sends the new hotelRoomCode in the query. A null
            // hotelRoomCode throws on ToString() before the request is built.
            var request = new RestRequest("Integratiion/UpdateHotelRoomCodeByOperator?recId={recId}&hotelRoomCode={hotelRoomCode}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("hotelRoomCode", hotelRoomCode.ToString());
            return request;

        }

        public xmlMessage UpdateHotelRoomCodeByOperatorForIntegration(int recId, string hotelRoomCode)
        {
            var request = UpdateHotelRoomCodeByOperatorForIntegrationRestRequest(recId, hotelRoomCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            xmlMessage resList = JsonConvert.DeserializeObject<xmlMessage>(response.Content);
            return resList;
        }
        #endregion

        #region CancelReservationBySourcIdForIntegration
        RestRequest CancelReservationBySourcIdForIntegrationRestRequest(int operatorId, string sourceId)
        {
            // Cancels by the pair of operator id and source id, both in the URL.
            var request = new RestRequest("Integratiion/CancelReservationBySourcId?operatorId={operatorId}&sourceId={sourceId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("sourceId", sourceId.ToString());
            return request;
        }

        /// <summary>
        /// Returns an xmlMessage, whereas the recId-based cancel below returns a returnMessage.
        /// </summary>
        public xmlMessage CancelReservationBySourcIdForIntegration(int operatorId, string sourceId)
        {
            var request = CancelReservationBySourcIdForIntegrationRestRequest(operatorId, sourceId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            xmlMessage resList = JsonConvert.DeserializeObject<xmlMessage>(response.Content);
            return resList;
        }
        #endregion

        #region CancelReservationForIntegration
        RestRequest CancelReservationForIntegrationRestRequest(int recId)
        {
            // Cancels by a single record id, passed as the only URL segment.
            var request = new RestRequest("Integratiion/CancelReservation?recId={recId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage CancelReservationForIntegration(int recId)
        {
            var request = CancelReservationForIntegrationRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion

        #region GetPacketForMainPacket
        /// <summary>
        /// The Contract/ builders are public, so callers can obtain and change the request before
        /// executing it themselves.
        /// </summary>
        public RestRequest GetPacketForMainPacketRequest(int mainPacketId)
        {
            // Even though it is a read, this is sent as a POST with the id in the query string.
            var request = new RestRequest("Contract/GetPacketForMainPacket?mainPacketId={mainPacketId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("mainPacketId", mainPacketId.ToString());
            return request;
        }
        public List<Packet> GetPacketForMainPacket(int mainPacketId)
        {
            var request = GetPacketForMainPacketRequest(mainPacketId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // Expects a JSON array of Packet objects for the given main packet id.
            List<Packet> resList = JsonConvert.DeserializeObject<List<Packet>>(response.Content);
            return resList;
        }
        #endregion

        #region IsPacketUseReservation
        public RestRequest IsPacketUseReservationRequest(int mainPacketId)
        {
            var request = new RestRequest("Contract/IsPacketUseReservation?mainPacketId={mainPacketId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("mainPacketId", mainPacketId.ToString());
            return request;
        }

        public bool IsPacketUseReservation(int mainPacketId)
        {
            var request = IsPacketUseReservationRequest(mainPacketId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // The content must be a JSON boolean. For example, "true" yields true. Any other text
            // makes JsonConvert throw.
            bool resList = JsonConvert.DeserializeObject<bool>(response.Content);
            return resList;
        }
        #endregion

        #region GetMainPacketItems
        public RestRequest GetMainPacketItemsRequest(int mainPacketId)
        {
            var request = new RestRequest("Contract/GetMainPacketItems?mainPacketId={mainPacketId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("mainPacketId", mainPacketId.ToString());
            return request;
        }

        public List<int> GetMainPacketItems(int mainPacketId)
        {
            var request = GetMainPacketItemsRequest(mainPacketId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // Expects a JSON array of integers. Content [3,7] gives a list holding 3 and 7.
            List<int> resList = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return resList;
        }
        #endregion

        #region GetMainPacketElements
        public RestRequest GetMainPacketElementsRequest(int mainPacketId)
        {
            var request = new RestRequest("Contract/GetMainPacketElements?mainPacketId={mainPacketId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("mainPacketId", mainPacketId.ToString());
            return request;
        }

        public List<MainPacketElement> GetMainPacketElements(int mainPacketId)
        {
            var request = GetMainPacketElementsRequest(mainPacketId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // Expects a JSON array of MainPacketElement objects.
            List<MainPacketElement> resList = JsonConvert.DeserializeObject<List<MainPacketElement>>(response.Content);
            return resList;
        }
        #endregion

        #region GetContractForPackets
        /// <summary>
        /// Builds a POST with no URL segments. All eight filters are gathered into one body object.
        /// </summary>
        RestRequest GetContractForPacketsRequestb(int buySale, List<int> hotels, List<int> boards, List<int> operators, int currencyId, int seasonId, DateTime beginDate, DateTime endDate)
        {
            var request = new RestRequest("Contract/GetContractForPackets", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Wrapping the arguments this way means the id lists and the two dates travel in the
            // JSON body rather than the URL. The property names of MainPacketContractRequest
            // decide the JSON field names the server sees.
            var mainPacketRequest = new MainPacketContractRequest()
            {
                BuySale = buySale,
                Hotels = hotels,
                Boards = boards,
                Operators = operators,
                CurrencyId = currencyId,
                SeasonId = seasonId,
                BeginDate = beginDate,
                EndDate = endDate
            };
            request.AddBody(mainPacketRequest);
            return request;
        }

        /// <summary>
        /// Returns the contracts matching the filters. The buySale, currency and season values are
        /// passed through unchanged.
        /// </summary>
        public List<Contract> GetContractForPackets(int buySale, List<int> hotels, List<int> boards, List<int> operators, int currencyId, int seasonId, DateTime beginDate, DateTime endDate)
        {

            var request = GetContractForPacketsRequestb(buySale, hotels, boards, operators, currencyId, seasonId, beginDate, endDate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<Contract> resList = JsonConvert.DeserializeObject<List<Contract>>(response.Content);
            return resList;
        }
        #endregion

        #region GetMainPackets
        RestRequest GetMainPacketsRequestb(List<int> operators, List<int> hotels, int currencyId, int seasonId, int BuySale)
        {
            var request = new RestRequest("Contract/GetMainPackets", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Puts the operator and hotel lists together with the currency, season and buy/sale
            // values into a MainPacketRequest body.
            var mainPacketRequest = new MainPacketRequest()
            {
                Operators = operators,
                Hotels = hotels,
                CurrencyId = currencyId,
                SeasonId = seasonId, BuySale = BuySale
            };
            request.AddBody(mainPacketRequest);
            return request;
        }

        /// <summary>
        /// Each returned BuyPacketInfo comes straight from the JSON array in the response.
        /// </summary>
        public List<BuyPacketInfo> GetMainPackets(List<int> operators, List<int> hotels, int currencyId, int seasonId, int BuySale)
        {

            var request = GetMainPacketsRequestb(operators, hotels, currencyId, seasonId, BuySale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<BuyPacketInfo> resList = JsonConvert.DeserializeObject<List<BuyPacketInfo>>(response.Content);
            return resList;
        }
        #endregion

        #region HotelPriceSearchByWeb
        RestRequest HotelPriceSearchRequestByWeb(XmlHotelPriceRequest request)
        {
            // The caller's XmlHotelPriceRequest is named request, so the RestSharp object is
            // called restRequest to keep the two apart.
            var restRequest = new RestRequest("Integratiion/HotelPriceSearch", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Sends the whole search criteria object as the body and expects a JSON array of PriceList
        /// entries back.
        /// </summary>
        public List<PriceList> HotelPriceSearch(XmlHotelPriceRequest request)
        {

            var restRequest = HotelPriceSearchRequestByWeb(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<PriceList> resList = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return resList;
        }
        #endregion

        #region GetTransferType
        RestRequest GetTransferTypeRequestByWeb(int operatorId)
        {
            // Sends only operatorId, in the query string, with no body.
            var restRequest = new RestRequest("Integratiion/GetTransferType?operatorId={operatorId}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("operatorId", operatorId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Returns the transfer types the server lists for that operator.
        /// </summary>
        public List<WebTransferType> GetTransferTypeWeb(int operatorId)
        {
            var request = GetTransferTypeRequestByWeb(operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<WebTransferType> resList = JsonConvert.DeserializeObject<List<WebTransferType>>(response.Content);
            return resList;
        }
        #endregion

        #region InsertReservationForIntegration
        /// <summary>
        /// Sends the reservation list as the JSON body. The credentials, voucher number and two
        /// flags go in as five URL segments. Every string argument has ToString() called on it, so
        /// none of them may be null.
        /// </summary>
        RestRequest InsertReservationForIntegrationRestRequest(List<WebReservation> oReservation, string UserName, string Password, string voucherNo, bool quotaAlert, bool voucherControl)
        {
            var request = new RestRequest("Integratiion/InsertReservationForIntegration?UserName={UserName}&Password={Password}&voucherNo={voucherNo}&quotaAlert={quotaAlert}&voucherControl={voucherControl}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oReservation);
            request.AddUrlSegment("UserName", UserName.ToString());
            request.AddUrlSegment("Password", Password.ToString());
            request.AddUrlSegment("voucherNo", voucherNo.ToString());
            request.AddUrlSegment("quotaAlert", quotaAlert.ToString());
            request.AddUrlSegment("voucherControl", voucherControl.ToString());
            return request;

        }

        /// <summary>
        /// Wraps the insert in an action log: one entry is saved before the call, then updated with
        /// either the failure text or the server's result.
        /// </summary>
        public returnMessage InsertReservationForIntegration(List<WebReservation> oReservation, string UserName, string Password, string voucherNo, bool quotaAlert, bool voucherControl)
        {
            var request = InsertReservationForIntegrationRestRequest(oReservation, UserName, Password, voucherNo, quotaAlert, voucherControl);
            // Created outside the if block so that the later saves work on the same object,
            // whether or not the first block ran.
            var actionLog = new ActionLogItem();
            // The log entry is only created when the built request carries parameters. The later
            // saves in this method do not check whether it was.
            if (request.Parameters.Any())
            {
                // The log holds the serialized reservation list.
                actionLog.Content = GetBodyJson(request);
                actionLog.MethodName = "Integratiion/InsertReservationForIntegration";
                actionLog.ActionType = 2;
                actionLog.RecordSource = 0;
                // Needs at least one reservation. With an empty list FirstOrDefault returns null,
                // and reading SourceId then throws NullReferenceException.
                WebReservation ws = oReservation.FirstOrDefault();
                // The log's voucher key is the first reservation's SourceId, falling back to
                // voucherNo when that is null or empty. SourceId "" with voucherNo "V1" logs "V1".
                actionLog.Voucher = string.IsNullOrEmpty(ws.SourceId) ? voucherNo : ws.SourceId;
                returnMessage saveResult = SaveActionLog(actionLog);
                // Keeps the RecId returned by the first save on the item. Later saves send this
                // same item with State.Modified.
                actionLog.RecId = saveResult.RecId;
                // Set after the first save, so the 0 is stored only by a later save, not by the
                // initial one.
                actionLog.ActionStatus = 0;
            }

            // The reservation is sent only after the pre-call log entry has been saved.
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Marks the same log item as modified and records status 3 for a non-OK response.
                actionLog.State = State.Modified;
                actionLog.ActionStatus = 3;
                // Appends a space and then the response content, or StatusDescription when the
                // content is null or empty, to whatever Response already held.
                actionLog.Response = actionLog.Response + " " + (string.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                SaveActionLog(actionLog);
                // Runs after the failure has been logged, so the log reflects the error even if
                // HandleError throws.
                HandleError(response);
            }
            // Runs for OK responses, and for non-OK ones if HandleError returns.
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            // Limits the success save to OK responses, so a failed call is logged only once.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                actionLog.State = State.Modified;
                // The log status copies the numeric value of the server's ErrorType, and the log
                // response stores its Message.
                actionLog.ActionStatus = (int)resList.ErrorType;
                actionLog.Response = resList.Message;
                SaveActionLog(actionLog);
            }
            return resList;
        }

        #endregion

        #region SetContractStatusIntegration
        /// <summary>
        /// Builds the Integratiion variant of the packet status update. The packet ids and operator
        /// id are wrapped into a single body object.
        /// </summary>
        public RestRequest UpdatePacketStatusXmlRequest(int operatorId, List<int> packetIds)
        {
            var request = new RestRequest("Integratiion/UpdatePacketStatus", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // The packet ids are assigned to the Contracts property, so the server receives them
            // under that field name.
            ContractIntegrationRequest cRequest = new ContractIntegrationRequest()
            {
                Contracts = packetIds,
                OperatorId = operatorId
            };
            request.AddBody(cRequest);
            return request;
        }
        /// <summary>
        /// Returns an xmlMessage, unlike the Contract/ status updates below, which return
        /// returnMessage.
        /// </summary>
        public xmlMessage UpdatePacketStatusXml(int operatorId, List<int> packetIds)
        {

            var request = UpdatePacketStatusXmlRequest(operatorId, packetIds);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            xmlMessage resList = JsonConvert.DeserializeObject<xmlMessage>(response.Content);
            return resList;
        }
        #endregion
        #region SetStopSaleStatusIntegration
        public RestRequest UpdateStopSaleStatusRequest(ContractIntegrationRequest request)
        {
            // The caller builds the ContractIntegrationRequest, and it is sent unchanged as the
            // JSON body.
            var restRequest = new RestRequest("contract/UpdateStopSaleStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Same check-then-parse flow as the other status updates, with a returnMessage result.
        /// </summary>
        public returnMessage UpdateStopSaleStatus(ContractIntegrationRequest request)
        {
            var restRequest = UpdateStopSaleStatusRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion
        #region SetStopSaleIntStatusIntegration
        public RestRequest UpdateStopSaleIntStatusRequest(ContractIntegrationRequest request)
        {
            // Same body shape as the stop-sale update, but sent to the UpdateStopSaleIntStatus
            // endpoint.
            var restRequest = new RestRequest("contract/UpdateStopSaleIntStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Result handling matches UpdateStopSaleStatus.
        /// </summary>
        public returnMessage UpdateStopSaleIntStatus(ContractIntegrationRequest request)
        {
            var restRequest = UpdateStopSaleIntStatusRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion
        #region SetPacketStatusIntegration
        public RestRequest UpdatePacketStatusRequest(ContractIntegrationRequest request)
        {
            // Sends the caller's ContractIntegrationRequest as the body to the Contract/ packet
            // status endpoint.
            var restRequest = new RestRequest("contract/UpdatePacketStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Goes through contract/UpdatePacketStatus, unlike UpdatePacketStatusXml, which builds its
        /// body from an operator id and packet ids.
        /// </summary>
        public returnMessage UpdatePacketStatus(ContractIntegrationRequest request)
        {
            var restRequest = UpdatePacketStatusRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage resList = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resList;
        }
        #endregion

        #region SetContractStatusIntegration
        /// <summary>
        /// Builds a POST for contract/UpdateContractStatus with the caller's
        /// ContractIntegrationRequest as its JSON body.
        /// </summary>
        public RestRequest UpdateContractStatusRequest(ContractIntegrationRequest request)
        {
            var restRequest = new RestRequest("contract/UpdateContractStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        #endregion
    }
}
