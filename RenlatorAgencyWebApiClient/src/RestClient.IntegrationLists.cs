/*
 * Wraps a set of Integratiion endpoints of the web API as typed, synchronous calls on the shared
 * RestClient. Each call pairs a request builder with a public method. The builder fixes the
 * resource path, sets POST (or GET for the operator list) with JSON format, and fills URL tokens
 * or a body. The public method runs the request through Client.Execute. Any status other than 200
 * OK goes to HandleError, and the content is then read with Newtonsoft's JsonConvert into the
 * expected model or list. GetSpoListForIntegration, GetContractListForIntegration and
 * GetPacketsForIntegration also save a request-stage and a response-stage action log entry through
 * SaveActionLog around the HTTP call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

using Newtonsoft.Json;

using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;

using Renlator.Agency.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region UpdateContractStatus

        /// <summary>
        /// Sends the request produced by UpdateContractStatusRequest through the shared Client and
        /// reads the body as a single returnMessage rather than a list.
        /// </summary>
        public returnMessage UpdateContractStatus(ContractIntegrationRequest request)
        {
            var clientRequest = UpdateContractStatusRequest(request);

            // Client.Execute blocks until the reply arrives and returns the response object
            // instead of throwing on an HTTP error status, so the status test below decides what
            // counts as a failure.
            var response = Client.Execute(clientRequest);

            // The comparison is exact: only 200 passes, so 201, 204 or a redirect status also goes
            // to HandleError. Every method in this file uses this same test.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
              
            // Content is parsed with Newtonsoft, not with the serializer set on the request; a
            // body holding the JSON literal null gives a null result here.
            returnMessage jsonlist = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return jsonlist;
        }

        #endregion

        #region UpdateContractStatusXml

        /// <summary>
        /// Public builder, so a caller can obtain the POST without sending it. The operator id and
        /// the contract id list are wrapped in a ContractIntegrationRequest and sent as the JSON
        /// body; nothing goes in the URL.
        /// </summary>
        public RestRequest UpdateContractStatusXmlRequest(int operatorId, List<int> contractIds)
        { 
            var request = new RestRequest("Integratiion/UpdateContractStatus", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            ContractIntegrationRequest contractIntegrationRequest = new ContractIntegrationRequest { Contracts = contractIds, OperatorId = operatorId };
            request.AddBody(contractIntegrationRequest);
            return request;
        }


        /// <summary>
        /// Same flow as UpdateContractStatus, but the caller passes the operator id and contract
        /// ids directly, and the reply is read as an xmlMessage.
        /// </summary>
        public xmlMessage UpdateContractStatusXml(int operatorId, List<int> contractIds)
        {
            var request = UpdateContractStatusXmlRequest(operatorId, contractIds);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            xmlMessage jsonlist = JsonConvert.DeserializeObject<xmlMessage>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetNotBgSalesXml

        /// <summary>
        /// Asks for reservation details of one operator over a sales-date range. Both dates travel
        /// as URL tokens formatted with DateFormat, so the range the server sees is only as precise
        /// as that format.
        /// </summary>
        public List<XmlReservationDetail> GetNotBgSalesXml(int operatorId, DateTime salesDateBegin, DateTime salesDateEnd)
        {
            var request = GetNotBgSalesXmlRequestByWeb(operatorId, salesDateBegin, salesDateEnd);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlReservationDetail> jsonlist = JsonConvert.DeserializeObject<List<XmlReservationDetail>>(response.Content);

            return jsonlist;
        }

        private RestRequest GetNotBgSalesXmlRequestByWeb(int operatorId, DateTime salesDateBegin, DateTime salesDateEnd)
        {
            // The {name} tokens sit inside the query string and are replaced by the AddUrlSegment
            // calls below. For operatorId 7, the first pair becomes operatorId=7.
            var request = new RestRequest("Integratiion/GetNotBgSales?operatorId={operatorId}&salesDateBegin={salesDateBegin}&salesDateEnd={salesDateEnd}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            // Begin and end use the same DateFormat pattern, so the server has to parse that exact
            // pattern; nothing here checks that begin comes before end.
            request.AddUrlSegment("salesDateBegin", salesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("salesDateEnd", salesDateEnd.ToString(DateFormat));
            return request;
        }

        #endregion

        #region GetReservationsXmlXml

        private RestRequest GetReservationsXmlRequestByWeb(IntegrationReservationRequest request)
        {
            // Filters arrive in the IntegrationReservationRequest body rather than in the URL, so
            // adding a filter means changing that model, not this resource string.
            var clientRequest = new RestRequest("Integratiion/GetReservations", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            clientRequest.AddBody(request);
            return clientRequest;
        }

        /// <summary>
        /// Returns the reservations matching the request body as a list of XmlReservation; the
        /// request object is only added as the body here, not modified.
        /// </summary>
        public List<XmlReservation> GetReservationsXml(IntegrationReservationRequest request)
        {
            var clientRequest = GetReservationsXmlRequestByWeb(request);

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlReservation> jsonlist = JsonConvert.DeserializeObject<List<XmlReservation>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region CheckAviableHotelRoom

        private RestRequest CheckAviableHotelRoomRequestByWeb(int operatorId, int hotelId, DateTime beginDate, DateTime endDate, int pax)
        {
            // Five tokens are filled below. For operatorId 3, hotelId 40 and pax 2, the query
            // reads operatorId=3&hotelId=40&beginDate=...&endDate=...&pax=2, with both dates
            // written in DateFormat.
            var request = new RestRequest("Integratiion/CheckAviableHotelRoom?operatorId={operatorId}&hotelId={hotelId}&beginDate={beginDate}&endDate={endDate}&pax={pax}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            request.AddUrlSegment("pax", pax.ToString());
            return request;
        }

        /// <summary>
        /// Checks room availability for one hotel, date range and head count, and returns room
        /// types as XmlRoomType. GetRoomTypeListForIntegration returns the same model type for an
        /// operator's full list.
        /// </summary>
        public List<XmlRoomType> CheckAviableHotelRoom(int operatorId, int hotelId, DateTime beginDate, DateTime endDate, int pax)
        {
            var request = CheckAviableHotelRoomRequestByWeb(operatorId, hotelId, beginDate, endDate, pax);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlRoomType> jsonlist = JsonConvert.DeserializeObject<List<XmlRoomType>>(response.Content);
            
            return jsonlist;
        }
        #endregion
        
        #region GetRoomTypeListForIntegration

        private RestRequest GetRoomTypeListForIntegrationRequestByWeb(int operatorId)
        {
            // The operatorId token is the only parameter. The sub-region, main-region, region and
            // board lookups below use this same one-token shape with a different path.
            var request = new RestRequest("Integratiion/GetRoomTypeList?operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<XmlRoomType> GetRoomTypeListForIntegration(int operatorId)
        {
            var request = GetRoomTypeListForIntegrationRequestByWeb(operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlRoomType> jsonlist = JsonConvert.DeserializeObject<List<XmlRoomType>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetSubRegionsForIntegration

        private RestRequest GetSubRegionsForIntegrationRequestByWeb(int operatorId)
        {
            var request = new RestRequest("Integratiion/GetSubRegions?operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Sub-regions come back as XmlRegion, the same type GetRegionListForIntegration returns,
        /// while main regions use XmlMainRegion.
        /// </summary>
        public List<XmlRegion> GetSubRegionsForIntegration(int operatorId)
        {
            var request = GetSubRegionsForIntegrationRequestByWeb(operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlRegion> jsonlist = JsonConvert.DeserializeObject<List<XmlRegion>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetMainRegionsForIntegration

        private RestRequest GetMainRegionsForIntegrationRequestByWeb(int operatorId)
        {
            var request = new RestRequest("Integratiion/GetMainRegions?operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<XmlMainRegion> GetMainRegionsForIntegration(int operatorId)
        {
            var request = GetMainRegionsForIntegrationRequestByWeb(operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlMainRegion> jsonlist = JsonConvert.DeserializeObject<List<XmlMainRegion>>(response.Content);

            return jsonlist;
        }

        #endregion
        
        #region GetRegionListForIntegration

        private RestRequest GetRegionListForIntegrationRequestByWeb(int operatorId)
        {
            var request = new RestRequest("Integratiion/GetRegionList?operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<XmlRegion> GetRegionListForIntegration(int operatorId)
        {
            var request = GetRegionListForIntegrationRequestByWeb(operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlRegion> jsonlist = JsonConvert.DeserializeObject<List<XmlRegion>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetHotelListForIntegration

        private RestRequest GetHotelListForIntegrationRequestByWeb(int operatorId, bool isActive)
        {
            // isActive is written with bool.ToString, which yields True or False with a capital
            // first letter, so the query reads isActive=True and the server must accept that
            // casing.
            var request = new RestRequest("Integratiion/GetHotelList?operatorId={operatorId}&isActive={isActive}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("isActive", isActive.ToString());
            return request;
        }

        public List<XmlHotel> GetHotelListForIntegration(int operatorId, bool isActive)
        {
            var request = GetHotelListForIntegrationRequestByWeb(operatorId, isActive);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlHotel> jsonlist = JsonConvert.DeserializeObject<List<XmlHotel>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetCurrencyListForIntegration

        private RestRequest GetCurrencyListForIntegrationRequestByWeb()
        {
            // No tokens and no body: the POST goes out empty. The category list builder below does
            // the same.
            var request = new RestRequest("Integratiion/GetCurrencyList", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            return request;
        }

        public List<XmlCurrency> GetCurrencyListForIntegration()
        {
            var request = GetCurrencyListForIntegrationRequestByWeb();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlCurrency> jsonlist = JsonConvert.DeserializeObject<List<XmlCurrency>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetCategoryListForIntegration

        private RestRequest GetCategoryListForIntegrationRequestByWeb()
        {
            var request = new RestRequest("Integratiion/GetCategoryList", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            return request;
        }

        /// <summary>
        /// Like the currency list, this lookup sends no operator id, so the result does not depend
        /// on any caller-supplied key.
        /// </summary>
        public List<XmlCategory> GetCategoryListForIntegration()
        {
            var request = GetCategoryListForIntegrationRequestByWeb();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlCategory> jsonlist = JsonConvert.DeserializeObject<List<XmlCategory>>(response.Content);
            return jsonlist;
        }

        #endregion

        #region GetBoardListForIntegration

        private RestRequest GetBoardListForIntegrationRequestByWeb(int operatorId)
        {
            var request = new RestRequest("Integratiion/GetBoardList?operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<XmlBoard> GetBoardListForIntegration(int operatorId)
        {
            var request = GetBoardListForIntegrationRequestByWeb(operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlBoard> jsonlist = JsonConvert.DeserializeObject<List<XmlBoard>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetSpoesForIntegration

        /// <summary>
        /// Takes the same IntegrationSpoRequest body and returns the same XmlContract list as
        /// GetSpoListForIntegration, but targets the GetSpoes route and does no action logging.
        /// </summary>
        private RestRequest GetSpoesForIntegrationRequestByWeb(IntegrationSpoRequest request)
        {
            var clientRequest = new RestRequest("Integratiion/GetSpoes", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            clientRequest.AddBody(request);
            return clientRequest;
        }

        public List<XmlContract> GetSpoesForIntegration(IntegrationSpoRequest request)
        {
            var clientRequest = GetSpoesForIntegrationRequestByWeb(request);

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlContract> jsonlist = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetSpoListForIntegration

        private RestRequest GetSpoListForIntegrationRequestByWeb(IntegrationSpoRequest request)
        {
            var clientRequest = new RestRequest("Integratiion/GetSpoList", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };

            clientRequest.AddBody(request);

            return clientRequest;
        }

        /// <summary>
        /// Runs the GetSpoList request with an action log around it. A request-stage entry is saved
        /// before the HTTP call. The same item is saved again with State set to Response afterward,
        /// carrying the RecId returned by the first save. The second save happens whatever the
        /// status, and on failure it is written before HandleError runs.
        /// </summary>
        public List<XmlContract> GetSpoListForIntegration(IntegrationSpoRequest request)
        {
            var clientRequest = GetSpoListForIntegrationRequestByWeb(request);
            // Created outside the branch so the response-stage save below always has an object,
            // even when the request-stage block is skipped and its fields stay unset.
            ActionLogItem actionlog = new ActionLogItem();

            // AddBody adds a body parameter to the request, so for requests from the builder above
            // this test holds and the request-stage entry is written.
            if (clientRequest.Parameters.Any())
            {
                // The JSON body added by AddBody is what the log stores as Content.
                actionlog.Content = GetBodyJson(clientRequest);
                actionlog.MethodName = "Integratiion/GetSpoList";
                actionlog.ActionType = (int)ActionType.GET;
                actionlog.RecordSource = (int)RecordSource.Web;
                actionlog.State = Data.State.Request;
                var saveActionLog = SaveActionLog(actionlog);
                // Copying RecId links the later response-stage save to this entry. ActionStatus
                // and Response start from the ErrorType and Message returned by the first save.
                actionlog.RecId = saveActionLog.RecId;
                actionlog.ActionStatus = saveActionLog.ErrorType;
                actionlog.Response = saveActionLog.Message;
            }

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                actionlog.State = Data.State.Response;
                actionlog.ActionStatus = (int)ActionLogStatus.ERROR;
                // Appends the server's reply to the message from the first save, falling back to
                // StatusDescription when the body is null or empty. Suppose the first save
                // returned Saved, the body is empty and the description is Not Found: Response
                // becomes Saved Not Found. If no request-stage save ran, the null Response
                // concatenates as empty, giving a leading space before Not Found.
                actionlog.Response = actionlog.Response + " " + (string.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                // The error entry is saved before HandleError, so it is written even if
                // HandleError does not return normally.
                var error = SaveActionLog(actionlog);
                HandleError(response);
            }
            else
            {
                // On success only State changes. ActionStatus and Response keep what the
                // request-stage save returned, so this entry records no reply content.
                actionlog.State = Data.State.Response;
                var response1 = SaveActionLog(actionlog);
            }

            // Deserialization runs after both logging branches. On the OK path the list comes from
            // the body, and a body holding JSON null gives a null list.
            List<XmlContract> jsonlist = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);

            return jsonlist;
        }

        #endregion
        
        #region GetOperatorsIntegration

        private RestRequest GetOperatorsIntegrationRequestByWeb()
        {
            // The only endpoint in this file sent with GET; it carries no tokens and no body.
            var request = new RestRequest("Integratiion/GetOperators", Method.GET) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            return request;
        }

        public List<XmlOperator> GetOperatorsIntegration()
        {
            var request = GetOperatorsIntegrationRequestByWeb();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlOperator> jsonlist = JsonConvert.DeserializeObject<List<XmlOperator>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetContractsForDorlanexIntegration

        private RestRequest GetContractsForDorlanexIntegrationRequestByWeb(DateTime recordDate, int operatorId)
        {
            // recordDate is formatted with DateFormat, like the other date tokens, and operatorId
            // follows it in the query.
            var request = new RestRequest("Integratiion/GetContractsForDorlanex?recordDate={recordDate}&operatorId={operatorId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("recordDate", recordDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<XmlContract> GetContractsForDorlanexIntegration(DateTime recordDate, int operatorId)
        {
            var request = GetContractsForDorlanexIntegrationRequestByWeb(recordDate, operatorId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlContract> jsonlist = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetContractLightsForIntegration

        private RestRequest GetContractLightsForIntegrationRequestByWeb(int agencyId)
        {
            // Keyed by agency id rather than operator id, unlike most lookups in this file.
            var request = new RestRequest("Integratiion/GetContractLights?agencyId={agencyId}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("agencyId", agencyId.ToString());
            return request;
        }

        public List<XmlContract> GetContractLightsForIntegration(int agencyId)
        {
            var request = GetContractLightsForIntegrationRequestByWeb(agencyId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlContract> jsonlist = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetDiscountByIdForIntegration

        private RestRequest GetDiscountByIdForIntegrationRequestByWeb(int id)
        {
            var request = new RestRequest("Integratiion/GetDiscountById?id={id}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("id", id.ToString());
            return request;
        }

        /// <summary>
        /// Reads the reply as one XmlContract, not a list, so the server has to answer with a
        /// single JSON object. GetContractByIdForIntegration does the same.
        /// </summary>
        public XmlContract GetDiscountByIdForIntegration(int id)
        {
            var request = GetDiscountByIdForIntegrationRequestByWeb(id);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            XmlContract jsonlist = JsonConvert.DeserializeObject<XmlContract>(response.Content);

            return jsonlist;
        }

        #endregion
        
        #region GetContractByIdForIntegration

        private RestRequest GetContractByIdForIntegrationRequestByWeb(int id, bool applyOnlyKb)
        {
            // applyOnlyKb goes through bool.ToString like isActive above, so it reaches the server
            // as True or False.
            var request = new RestRequest("Integratiion/GetContractById?id={id}&applyOnlyKb={applyOnlyKb}", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("id", id.ToString());
            request.AddUrlSegment("applyOnlyKb", applyOnlyKb.ToString());
            return request;
        }

        public XmlContract GetContractByIdForIntegration(int id, bool applyOnlyKb)
        {
            var request = GetContractByIdForIntegrationRequestByWeb(id, applyOnlyKb);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            XmlContract jsonlist = JsonConvert.DeserializeObject<XmlContract>(response.Content);

            return jsonlist;
        }
       
        #endregion

        #region GetContractListForIntegration

        private RestRequest GetContractListForIntegrationRequestByWeb(IntegrationContractRequest request)
        {
            var clientRequest = new RestRequest("Integratiion/GetContractList", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            clientRequest.AddBody(request);
            return clientRequest;
        }

        /// <summary>
        /// Same request and response logging sequence as GetSpoListForIntegration, but with the
        /// contract request body and the GetContractList method name.
        /// </summary>
        public List<XmlContract> GetContractListForIntegration(IntegrationContractRequest request)
        {
            var clientRequest = GetContractListForIntegrationRequestByWeb(request);
            // Created before the check so both response-stage saves below always have an item to
            // update.
            ActionLogItem actionlog = new ActionLogItem();

            if (clientRequest.Parameters.Any())
            {
                // Same logging sequence as GetSpoListForIntegration, with the serialized
                // IntegrationContractRequest body. A request-stage entry is saved
                // first, and its RecId is reused by the response-stage save.
                actionlog.Content = GetBodyJson(clientRequest);
                actionlog.MethodName = "Integratiion/GetContractList";
                actionlog.ActionType = (int)ActionType.GET;
                actionlog.RecordSource = (int)RecordSource.Web;
                actionlog.State = Data.State.Request;
                var saveActionLog = SaveActionLog(actionlog);
                actionlog.RecId = saveActionLog.RecId;
                actionlog.ActionStatus = saveActionLog.ErrorType;
                actionlog.Response = saveActionLog.Message;
            }

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                actionlog.State = Data.State.Response;
                actionlog.ActionStatus = (int)ActionLogStatus.ERROR;
                // If the first save returned message M and the call fails with body B, Response
                // becomes M, a space, then B. With an empty body, StatusDescription takes the
                // place of B.
                actionlog.Response = actionlog.Response + " " + (string.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                var error = SaveActionLog(actionlog);
                HandleError(response);
            }
            else
            {
                actionlog.State = Data.State.Response;
                // The success entry carries the RecId copied from the request-stage save and the
                // State of Response.
                var response1 = SaveActionLog(actionlog);
            }

            List<XmlContract> jsonlist = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetAllPacketsForIntegration

        private RestRequest GetAllPacketsForIntegrationRequestByWeb(IntegrationPacketRequest request)
        {
            var clientRequest = new RestRequest("Integratiion/GetAllPackets", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            clientRequest.AddBody(request);
            return clientRequest;
        }

        /// <summary>
        /// Sends the same IntegrationPacketRequest body as GetPacketsForIntegration, but to the
        /// GetAllPackets route and without action logging.
        /// </summary>
        public List<XmlPacket> GetAllPacketsForIntegration(IntegrationPacketRequest request)
        {
            var clientRequest = GetAllPacketsForIntegrationRequestByWeb(request);

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<XmlPacket> jsonlist = JsonConvert.DeserializeObject<List<XmlPacket>>(response.Content);

            return jsonlist;
        }

        #endregion

        #region GetPacketsForIntegration

        private RestRequest GetPacketsForIntegrationRequestByWeb(IntegrationPacketRequest request)
        {
            var clientRequest = new RestRequest("Integratiion/GetPackets", Method.POST) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            clientRequest.AddBody(request);
            return clientRequest;
        }

        /// <summary>
        /// Packet lookup with the same three steps as the contract and SPO list calls: a
        /// request-stage save, the HTTP call, then a response-stage save on either outcome.
        /// </summary>
        public List<XmlPacket> GetPacketsForIntegration(IntegrationPacketRequest request)
        {
            var clientRequest = GetPacketsForIntegrationRequestByWeb(request);
            ActionLogItem actionlog = new ActionLogItem();

            if (clientRequest.Parameters.Any())
            {
                // Same logging sequence as the other logged calls, with the serialized
                // IntegrationPacketRequest body; MethodName repeats the resource path by hand.
                // Keep the two strings in step if the route changes.
                actionlog.Content = GetBodyJson(clientRequest);
                actionlog.MethodName = "Integratiion/GetPackets";
                actionlog.ActionType = (int)ActionType.GET;
                actionlog.RecordSource = (int)RecordSource.Web;
                actionlog.State = Data.State.Request;
                var saveActionLog = SaveActionLog(actionlog);
                actionlog.RecId = saveActionLog.RecId;
                actionlog.ActionStatus = saveActionLog.ErrorType;
                actionlog.Response = saveActionLog.Message;
            }

            var response = Client.Execute(clientRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                actionlog.State = Data.State.Response;
                actionlog.ActionStatus = (int)ActionLogStatus.ERROR;
                actionlog.Response = actionlog.Response + " " + (string.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                // Written before HandleError, so a failed packet call still leaves a
                // Response-stage entry with ERROR status.
                var error = SaveActionLog(actionlog);
                HandleError(response);
            }
            else
            {
                actionlog.State = Data.State.Response;
                var response1 = SaveActionLog(actionlog);
            }

            // On the OK path the body is read as a list of XmlPacket, the same element type
            // GetAllPacketsForIntegration returns.
            List<XmlPacket> jsonlist = JsonConvert.DeserializeObject<List<XmlPacket>>(response.Content);

            return jsonlist;
        }

        #endregion
    }
}
