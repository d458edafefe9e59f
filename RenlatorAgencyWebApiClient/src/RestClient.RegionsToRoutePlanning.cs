/*
 * Wraps the endpoints of one remote HTTP service as typed, synchronous methods on the partial
 * RestClient class. Every public method follows the same path: a private builder creates a
 * RestRequest with a relative route, an HTTP verb and the arguments, the shared Client executes
 * it, any status other than 200 goes to HandleError, and JsonConvert turns the response body into
 * the declared return type. Scalar arguments are placed into {name} placeholders inside the route,
 * and dates are first rendered as text with the class's DateFormat. Lists and request objects
 * travel as the JSON body of a POST. Apart from Client, HandleError and DateFormat, which belong
 * to the rest of the class, the methods share no state, so the calls can be made in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region GetRegionlist

        public List<Region> GetRegionlist()
        {
            // The request comes from GetRegionlistRestRequest and is a new object on each call, so
            // settings or parameters added for one call never reach the next.
            var restRequest = GetRegionlistRestRequest();
            // Execute is synchronous, so the calling thread waits for the whole round trip before
            // the status is inspected.
            IRestResponse response = this.Client.Execute(restRequest);
            // Only an exact 200 counts as success. A 201 or 204, or a transport failure that
            // leaves StatusCode at 0, also goes to HandleError.
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The generic argument fixes the shape that is expected: a JSON array becomes the
            // list. A body that is the JSON literal null yields null rather than an empty list, so
            // callers should not assume a non-null result.
            var resByResponse = JsonConvert.DeserializeObject<List<Region>>(response.Content);
            return resByResponse;
        }

        #endregion GetRegionlist

        #region GetRegionlistForTS

        public List<Region> GetRegionlistForTS()
        {
            // Uses the same execute, status check and deserialize sequence as GetRegionlist and
            // parses into the same List<Region>, but it calls the GetRegionlistForTS route.
            var restRequest = GetRegionlistForTSRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<Region>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRegionlistForTS
        /// </summary>
        private RestRequest GetRegionlistForTSRestRequest()
        {
            RestRequest restRequest;
            // The DataFormat.Xml passed to the constructor does not last: the next line sets
            // RequestFormat to Json, so that constructor argument has no effect on how the request
            // is built.
            restRequest = new RestRequest("Service1/GetRegionlistForTS", Method.GET, DataFormat.Xml);
            // RequestFormat decides how a body is serialized. This GET adds no body, so here the
            // setting only keeps the builder consistent with the POST builders further down.
            restRequest.RequestFormat = DataFormat.Json;
            // Each request gets its own serializer instance, so nothing is shared between requests
            // that could be running on different threads.
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetRegionlistForTS

        #region getReport

        /// <param name="recId">recId.</param>
        public AgencyReport getReport(int recId)
        {
            // Fetches one AgencyReport by its record id. The id travels in the query string, and
            // an id the server does not know produces whatever status and body the server chooses,
            // which then follow the usual status check.
            var restRequest = getReportRestRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<AgencyReport>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getReport
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest getReportRestRequest(int recId)
        {
            RestRequest restRequest;
            // The braces mark a placeholder that RestSharp fills by name. For example, recId 42
            // produces the relative URL Service1/getReport?recId=42, which is resolved against the
            // Client's base address.
            restRequest = new RestRequest("Service1/getReport?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The name passed here has to equal the text inside the braces in the route above,
            // otherwise the value does not reach that placeholder.
            restRequest.AddUrlSegment("recId", recId.ToString() );
            return restRequest;
        }

        #endregion getReport

        #region getReportList

        /// <param name="reportKategori">reportKategori.</param>
        public List<ReportInfo> getReportList(int reportKategori)
        {
            // Returns the ReportInfo entries for one report category number. A category with no
            // entries gives whatever the server sends, typically an empty JSON array, and that
            // becomes an empty list.
            var restRequest = getReportListRestRequest(reportKategori);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ReportInfo>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getReportList
        /// </summary>
        /// <param name="reportKategori">reportKategori.</param>
        private RestRequest getReportListRestRequest(int reportKategori)
        {
            RestRequest restRequest;
            // Example: reportKategori 3 gives Service1/getReportList?reportKategori=3.
            restRequest = new RestRequest("Service1/getReportList?reportKategori={reportKategori}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("reportKategori", reportKategori.ToString() );
            return restRequest;
        }

        #endregion getReportList

        #region UpdateUserReport

        /// <param name="recId">recId.</param>
        public returnMessage UpdateUserReport(List<int> recId)
        {
            // Sends a list of record ids and reads back a single returnMessage object rather than
            // a list. The status check comes first, so a non-200 reply reaches HandleError before
            // any parsing is tried.
            var restRequest = UpdateUserReportRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request UpdateUserReport
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest UpdateUserReportRequest(List<int> recId)
        {
            RestRequest restRequest;
            // This is a POST with no placeholders, so the ids go only in the body and not in the
            // URL.
            restRequest = new RestRequest("Service1/UpdateUserReport", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // AddBody picks the body format from RequestFormat, which was set to Json above, so
            // the order of these lines matters. Example: a list holding 7 and 9 becomes the body
            // [7,9], and an empty list becomes [].
            restRequest.AddBody(recId);
            return restRequest;
        }

        #endregion UpdateUserReport

        #region GetResCrossFormatInfo

        /// <param name="resCrossMainRecId">resCrossMainRecId.</param>
        /// <param name="fieldName">fieldName.</param>
        public ResCrossFormatInfo GetResCrossFormatInfo(int resCrossMainRecId, string fieldName)
        {
            // Looks up one ResCrossFormatInfo from a record id and a field name. Both values
            // become query parameters of a GET.
            var restRequest = GetResCrossFormatInfoRestRequest(resCrossMainRecId, fieldName);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<ResCrossFormatInfo>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetResCrossFormatInfo
        /// </summary>
        /// <param name="resCrossMainRecId">resCrossMainRecId.</param>
        /// <param name="fieldName">fieldName.</param>
        private RestRequest GetResCrossFormatInfoRestRequest(int resCrossMainRecId, string fieldName)
        {
            RestRequest restRequest;
            // Two placeholders are filled independently. For example, 10 and "Price" give
            // Service1/GetResCrossFormatInfo?resCrossMainRecId=10&fieldName=Price.
            restRequest = new RestRequest("Service1/GetResCrossFormatInfo?resCrossMainRecId={resCrossMainRecId}&fieldName={fieldName}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("resCrossMainRecId", resCrossMainRecId.ToString() );
            // Calling ToString on a null fieldName throws NullReferenceException here, before any
            // request is sent, so callers must pass a non-null string.
            restRequest.AddUrlSegment("fieldName", fieldName.ToString() );
            return restRequest;
        }

        #endregion GetResCrossFormatInfo

        #region GetResCrossFormatInfoList

        /// <param name="resCrossMainRecId">resCrossMainRecId.</param>
        /// <param name="fieldName">fieldName.</param>
        public List<ResCrossFormatInfo> GetResCrossFormatInfoList(int resCrossMainRecId, string fieldName)
        {
            // Takes the same arguments and builds the same query shape as GetResCrossFormatInfo,
            // but expects a JSON array back and calls the List route.
            var restRequest = GetResCrossFormatInfoListRestRequest(resCrossMainRecId, fieldName);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ResCrossFormatInfo>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetResCrossFormatInfoList
        /// </summary>
        /// <param name="resCrossMainRecId">resCrossMainRecId.</param>
        /// <param name="fieldName">fieldName.</param>
        private RestRequest GetResCrossFormatInfoListRestRequest(int resCrossMainRecId, string fieldName)
        {
            RestRequest restRequest;
            // Only the endpoint name differs from the single-item builder. The same null rule for
            // fieldName applies at the AddUrlSegment call below.
            restRequest = new RestRequest("Service1/GetResCrossFormatInfoList?resCrossMainRecId={resCrossMainRecId}&fieldName={fieldName}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("resCrossMainRecId", resCrossMainRecId.ToString() );
            // As in the single-item builder, a null fieldName fails on ToString before anything is
            // sent.
            restRequest.AddUrlSegment("fieldName", fieldName.ToString() );
            return restRequest;
        }

        #endregion GetResCrossFormatInfoList

        #region GetResCrossList

        public List<ResCrossMain> GetResCrossList()
        {
            // Retrieves all ResCrossMain records. No arguments are sent, so the server alone
            // decides what the list contains.
            var restRequest = GetResCrossListRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ResCrossMain>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetResCrossList
        /// </summary>
        private RestRequest GetResCrossListRestRequest()
        {
            RestRequest restRequest;
            // This is a plain GET with no placeholders and no body.
            restRequest = new RestRequest("Service1/GetResCrossList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetResCrossList

        #region GetResCrossMain

        /// <param name="recId">recId.</param>
        public ResCrossMain GetResCrossMain(int recId)
        {
            // Fetches one ResCrossMain by id through a GET with the id in the query.
            var restRequest = GetResCrossMainRestRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<ResCrossMain>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetResCrossMain
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest GetResCrossMainRestRequest(int recId)
        {
            RestRequest restRequest;
            // Example: recId 5 gives Service1/GetResCrossMain?recId=5.
            restRequest = new RestRequest("Service1/GetResCrossMain?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString() );
            return restRequest;
        }

        #endregion GetResCrossMain

        #region GetContractQuotaForAvailabile

        /// <param name="request">request.</param>
        public List<QuotaAvailabile> GetContractQuotaForAvailabile(QuotaAvailabileRequest request)
        {
            // Posts a QuotaAvailabileRequest and parses the reply as a list of QuotaAvailabile.
            // Every filter travels inside the serialized request object rather than in the URL.
            var restRequest = GetContractQuotaForAvailabileRestRequest(request);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<QuotaAvailabile>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetContractQuotaForAvailabile
        /// </summary>
        /// <param name="request">request.</param>
        private RestRequest GetContractQuotaForAvailabileRestRequest(QuotaAvailabileRequest request)
        {
            RestRequest restRequest;
            // This route sits under the Contract/ prefix instead of Service1/, so it is resolved
            // against the same base address but under a different path.
            restRequest = new RestRequest("Contract/GetContractQuotaForAvailabile", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The whole request object is serialized as the JSON body. Each of its public
            // properties becomes a JSON member according to the configured serializer.
            restRequest.AddBody(request);
            return restRequest;
        }

        #endregion GetContractQuotaForAvailabile

        #region GetReservationChangeList

        /// <param name="request">request.</param>
        public List<InvoiceCalcRow> GetReservationChangeList(ReservationChangeRequest request)
        {
            // Posts a ReservationChangeRequest and reads back a list of InvoiceCalcRow. The return
            // type differs from the request's name, so callers must use the rows exactly as the
            // server sends them.
            var restRequest = GetReservationChangeListRestRequest(request);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<InvoiceCalcRow>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetReservationChangeList
        /// </summary>
        /// <param name="request">request.</param>
        private RestRequest GetReservationChangeListRestRequest(ReservationChangeRequest request)
        {
            RestRequest restRequest;
            // This route sits under the Reservation/ prefix.
            restRequest = new RestRequest("Reservation/GetReservationChangeList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The request object is sent as the JSON body. This works because RequestFormat was
            // already set to Json on the line above the serializer.
            restRequest.AddBody(request);
            return restRequest;
        }

        #endregion GetReservationChangeList

        #region GetReservationDetail

        /// <param name="recId">recId.</param>
        public ReservationDetail GetReservationDetail(int recId)
        {
            // Fetches one ReservationDetail by record id from the Reservation/ route group using a
            // GET.
            var restRequest = GetReservationDetailRestRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<ReservationDetail>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetReservationDetail
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest GetReservationDetailRestRequest(int recId)
        {
            RestRequest restRequest;
            // Example: recId 88 gives Reservation/GetReservationDetail?recId=88.
            restRequest = new RestRequest("Reservation/GetReservationDetail?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString() );
            return restRequest;
        }

        #endregion GetReservationDetail

        #region GetReservationDetailCustomerById

        /// <param name="detailId">detailId.</param>
        public List<ReservationDetailCustomer> GetReservationDetailCustomerById(int detailId)
        {
            // Returns every ReservationDetailCustomer tied to one detail id. The result is a list
            // even though a single id is passed.
            var restRequest = GetReservationDetailCustomerByIdRestRequest(detailId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ReservationDetailCustomer>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetReservationDetailCustomerById
        /// </summary>
        /// <param name="detailId">detailId.</param>
        private RestRequest GetReservationDetailCustomerByIdRestRequest(int detailId)
        {
            RestRequest restRequest;
            // Example: detailId 12 gives Service1/GetReservationDetailCustomerById?detailId=12.
            restRequest = new RestRequest("Service1/GetReservationDetailCustomerById?detailId={detailId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("detailId", detailId.ToString() );
            return restRequest;
        }

        #endregion GetReservationDetailCustomerById

        #region GetReservationDetailCustomerForTransfer

        /// <param name="TransferId">TransferId.</param>
        public List<ReservationDetailCustomer> GetReservationDetailCustomerForTransfer(List<int?> TransferId)
        {
            // Sends a list of nullable transfer ids in a POST body and gets back customers as a
            // list. A POST is used because a list of ids is carried, not because anything on the
            // server is changed.
            var restRequest = GetReservationDetailCustomerForTransferRestRequest(TransferId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ReservationDetailCustomer>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetReservationDetailCustomerForTransfer
        /// </summary>
        /// <param name="TransferId">TransferId.</param>
        private RestRequest GetReservationDetailCustomerForTransferRestRequest(List<int?> TransferId)
        {
            RestRequest restRequest;
            restRequest = new RestRequest("Service1/GetReservationDetailCustomerForTransfer", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // Null entries are kept in the JSON array. Example: a list holding 4, null and 6
            // becomes the body [4,null,6].
            restRequest.AddBody(TransferId);
            return restRequest;
        }

        #endregion GetReservationDetailCustomerForTransfer

        #region GetRoomPeriodList

        /// <param name="contractRoomId">contractRoomId.</param>
        public List<ContractPeriod> GetRoomPeriodList(int contractRoomId)
        {
            // Lists the ContractPeriod entries for one contract room id.
            var restRequest = GetRoomPeriodListRestRequest(contractRoomId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<ContractPeriod>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoomPeriodList
        /// </summary>
        /// <param name="contractRoomId">contractRoomId.</param>
        private RestRequest GetRoomPeriodListRestRequest(int contractRoomId)
        {
            RestRequest restRequest;
            // Example: contractRoomId 30 gives Service1/GetRoomPeriodList?contractRoomId=30.
            restRequest = new RestRequest("Service1/GetRoomPeriodList?contractRoomId={contractRoomId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("contractRoomId", contractRoomId.ToString() );
            return restRequest;
        }

        #endregion GetRoomPeriodList

        #region GetRoomType

        /// <param name="recId">recId.</param>
        public RoomType GetRoomType(int recId)
        {
            // Fetches one RoomType by record id.
            var restRequest = GetRoomTypeRestRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<RoomType>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoomType
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest GetRoomTypeRestRequest(int recId)
        {
            RestRequest restRequest;
            // Example: recId 2 gives Service1/GetRoomType?recId=2.
            restRequest = new RestRequest("Service1/GetRoomType?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString() );
            return restRequest;
        }

        #endregion GetRoomType

        #region GetRoomTypeIdFromCrossRoom

        /// <param name="operatorRoomCode">operatorRoomCode.</param>
        /// <param name="operatorRecId">operatorRecId.</param>
        /// <param name="hotelId">hotelId.</param>
        public CrossRoomType GetRoomTypeIdFromCrossRoom(string operatorRoomCode, int operatorRecId, int hotelId)
        {
            // Resolves a CrossRoomType from three inputs: an operator room code, an operator id
            // and a hotel id. All three are required in the query.
            var restRequest = GetRoomTypeIdFromCrossRoomRestRequest(operatorRoomCode, operatorRecId, hotelId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<CrossRoomType>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoomTypeIdFromCrossRoom
        /// </summary>
        /// <param name="operatorRoomCode">operatorRoomCode.</param>
        /// <param name="operatorRecId">operatorRecId.</param>
        /// <param name="hotelId">hotelId.</param>
        private RestRequest GetRoomTypeIdFromCrossRoomRestRequest(string operatorRoomCode, int operatorRecId, int hotelId)
        {
            RestRequest restRequest;
            // Three placeholders are filled by name. For example, "DBL", 4 and 100 give
            // ?operatorRoomCode=DBL&operatorRecId=4&hotelId=100, and the order of the
            // AddUrlSegment calls below does not change the result.
            restRequest = new RestRequest("Service1/GetRoomTypeIdFromCrossRoom?operatorRoomCode={operatorRoomCode}&operatorRecId={operatorRecId}&hotelId={hotelId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // A null operatorRoomCode throws NullReferenceException on ToString before the request
            // is executed.
            restRequest.AddUrlSegment("operatorRoomCode", operatorRoomCode.ToString() );
            restRequest.AddUrlSegment("operatorRecId", operatorRecId.ToString() );
            restRequest.AddUrlSegment("hotelId", hotelId.ToString() );
            return restRequest;
        }

        #endregion GetRoomTypeIdFromCrossRoom

        #region GetRoomTypelist

        public List<RoomType> GetRoomTypelist()
        {
            // Reads a List<RoomType> from the GetRoomTypelist route. GetRoomTypelistAll returns
            // the same type from a separate route, so the two may return different sets.
            var restRequest = GetRoomTypelistRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<RoomType>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoomTypelist
        /// </summary>
        private RestRequest GetRoomTypelistRestRequest()
        {
            RestRequest restRequest;
            // This is a plain GET with no parameters.
            restRequest = new RestRequest("Service1/GetRoomTypelist", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetRoomTypelist

        #region GetRoomTypelistAll

        public List<RoomType> GetRoomTypelistAll()
        {
            // Has the same shape as GetRoomTypelist but uses its own route. Callers pick between
            // the two by endpoint, because the result type is identical.
            var restRequest = GetRoomTypelistAllRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<RoomType>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoomTypelistAll
        /// </summary>
        private RestRequest GetRoomTypelistAllRestRequest()
        {
            RestRequest restRequest;
            // This is a plain GET with no parameters.
            restRequest = new RestRequest("Service1/GetRoomTypelistAll", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetRoomTypelistAll

        #region GetRoutePlanning

        /// <param name="recId">recId.</param>
        public RoutePlanning GetRoutePlanning(int recId)
        {
            // Fetches one RoutePlanning by record id.
            var restRequest = GetRoutePlanningRestRequest(recId);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<RoutePlanning>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoutePlanning
        /// </summary>
        /// <param name="recId">recId.</param>
        private RestRequest GetRoutePlanningRestRequest(int recId)
        {
            RestRequest restRequest;
            // Example: recId 9 gives Service1/GetRoutePlanning?recId=9.
            restRequest = new RestRequest("Service1/GetRoutePlanning?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString() );
            return restRequest;
        }

        #endregion GetRoutePlanning

        #region GetRoutePlanningList

        public List<RoutePlanning> GetRoutePlanningList()
        {
            // Returns every RoutePlanning the server lists. No filter is sent.
            var restRequest = GetRoutePlanningListRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<RoutePlanning>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetRoutePlanningList
        /// </summary>
        private RestRequest GetRoutePlanningListRestRequest()
        {
            RestRequest restRequest;
            // This is a plain GET with no parameters.
            restRequest = new RestRequest("Service1/GetRoutePlanningList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetRoutePlanningList

        #region getCalnevexCustomerInfoList

        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        public List<CalnevexCustomerInfo> getCalnevexCustomerInfoList(int calnevexHotelId, DateTime stayDate)
        {
            // Returns the CalnevexCustomerInfo entries for one hotel on one stay date. Both values
            // travel in the query string of a GET.
            var restRequest = getCalnevexCustomerInfoListRestRequest(calnevexHotelId, stayDate);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<CalnevexCustomerInfo>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getCalnevexCustomerInfoList
        /// </summary>
        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        private RestRequest getCalnevexCustomerInfoListRestRequest(int calnevexHotelId, DateTime stayDate)
        {
            RestRequest restRequest;
            // The hotel id is rendered with int.ToString, while the date goes through DateFormat,
            // so the two placeholders are produced by different formatting rules.
            restRequest = new RestRequest("Service1/getCalnevexCustomerInfoList?calnevexHotelId={calnevexHotelId}&stayDate={stayDate}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("calnevexHotelId", calnevexHotelId.ToString() );
            // DateTime.ToString(format) uses the current thread culture for any culture-sensitive
            // parts of the pattern. If DateFormat contains such parts, the text sent can vary
            // between machines.
            restRequest.AddUrlSegment("stayDate", stayDate.ToString(DateFormat) );
            return restRequest;
        }

        #endregion getCalnevexCustomerInfoList

        #region getCalnevexCustomerInfoListForTS

        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        public List<CalnevexCustomerInfo> getCalnevexCustomerInfoListForTS(int calnevexHotelId, DateTime stayDate)
        {
            // This is the ForTS variant of getCalnevexCustomerInfoList. It takes the same parameters
            // and returns the same result type.
            var restRequest = getCalnevexCustomerInfoListForTSRestRequest(calnevexHotelId, stayDate);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Parses the reply with the same generic type as the non-ForTS call, so both results
            // can be handled by the same caller code.
            var resByResponse = JsonConvert.DeserializeObject<List<CalnevexCustomerInfo>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getCalnevexCustomerInfoListForTS
        /// </summary>
        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        private RestRequest getCalnevexCustomerInfoListForTSRestRequest(int calnevexHotelId, DateTime stayDate)
        {
            RestRequest restRequest;
            // The route differs from getCalnevexCustomerInfoList only by the ForTS suffix, and it
            // uses the same two placeholder names.
            restRequest = new RestRequest("Service1/getCalnevexCustomerInfoListForTS?calnevexHotelId={calnevexHotelId}&stayDate={stayDate}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("calnevexHotelId", calnevexHotelId.ToString() );
            // This uses the same DateFormat rule as getCalnevexCustomerInfoList, so both endpoints
            // receive dates in one identical text form.
            restRequest.AddUrlSegment("stayDate", stayDate.ToString(DateFormat) );
            return restRequest;
        }

        #endregion getCalnevexCustomerInfoListForTS

        #region getCalnevexCustomerInfoListReport

        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="BeginDate1">BeginDate1.</param>
        /// <param name="BeginDate2">BeginDate2.</param>
        /// <param name="EndDate1">EndDate1.</param>
        /// <param name="EndDate2">EndDate2.</param>
        public List<CalnevexCustomerInfo> getCalnevexCustomerInfoListReport(List<int?> calnevexHotelId, DateTime BeginDate1, DateTime BeginDate2, DateTime EndDate1, DateTime EndDate2)
        {
            // Combines a POST body with query parameters: the hotel ids are sent as a JSON array,
            // and the four dates go into the URL.
            var restRequest = getCalnevexCustomerInfoListReportRestRequest(calnevexHotelId, BeginDate1, BeginDate2, EndDate1, EndDate2);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<CalnevexCustomerInfo>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getCalnevexCustomerInfoListReport
        /// </summary>
        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="BeginDate1">BeginDate1.</param>
        /// <param name="BeginDate2">BeginDate2.</param>
        /// <param name="EndDate1">EndDate1.</param>
        /// <param name="EndDate2">EndDate2.</param>
        private RestRequest getCalnevexCustomerInfoListReportRestRequest(List<int?> calnevexHotelId, DateTime BeginDate1, DateTime BeginDate2, DateTime EndDate1, DateTime EndDate2)
        {
            RestRequest restRequest;
            // A POST is used here even though the dates are still placed in the query string.
            // Example: with hotel ids 1 and 2, the body is [1,2] and the URL carries BeginDate1
            // through EndDate2 as four formatted dates.
            restRequest = new RestRequest("Service1/getCalnevexCustomerInfoListReport?BeginDate1={BeginDate1}&BeginDate2={BeginDate2}&EndDate1={EndDate1}&EndDate2={EndDate2}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The hotel ids are serialized as JSON because RequestFormat was set earlier. Null
            // entries in the list appear as null in the array.
            restRequest.AddBody(calnevexHotelId);
            // Each of the four dates is formatted with the same DateFormat. The order of these
            // calls does not matter, because each one fills only its own named placeholder.
            restRequest.AddUrlSegment("BeginDate1", BeginDate1.ToString(DateFormat) );
            restRequest.AddUrlSegment("BeginDate2", BeginDate2.ToString(DateFormat) );
            restRequest.AddUrlSegment("EndDate1", EndDate1.ToString(DateFormat) );
            restRequest.AddUrlSegment("EndDate2", EndDate2.ToString(DateFormat) );
            return restRequest;
        }

        #endregion getCalnevexCustomerInfoListReport

        #region getCalnevexCustomerList

        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        public List<CalnevexCustomer> getCalnevexCustomerList(int calnevexHotelId, DateTime stayDate)
        {
            // Returns CalnevexCustomer records, a different type from the CustomerInfo calls, for
            // one hotel and one stay date.
            var restRequest = getCalnevexCustomerListRestRequest(calnevexHotelId, stayDate);
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var resByResponse = JsonConvert.DeserializeObject<List<CalnevexCustomer>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request getCalnevexCustomerList
        /// </summary>
        /// <param name="calnevexHotelId">calnevexHotelId.</param>
        /// <param name="stayDate">stayDate.</param>
        private RestRequest getCalnevexCustomerListRestRequest(int calnevexHotelId, DateTime stayDate)
        {
            RestRequest restRequest;
            // The query shape matches getCalnevexCustomerInfoList: a hotel id plus a stayDate
            // formatted with DateFormat.
            restRequest = new RestRequest("Service1/getCalnevexCustomerList?calnevexHotelId={calnevexHotelId}&stayDate={stayDate}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("calnevexHotelId", calnevexHotelId.ToString() );
            // The date must be formatted with DateFormat, just like the other stay-date calls in
            // this class.
            restRequest.AddUrlSegment("stayDate", stayDate.ToString(DateFormat) );
            return restRequest;
        }

        #endregion getCalnevexCustomerList

        #region GetCalnevexHoteList

        /// <summary>
        /// This fetches the full hotel list from the GetCalnevexHoteList endpoint.
        /// </summary>
        public List<calnevexHotel> GetCalnevexHoteList()
        {
            var restRequest = GetCalnevexHoteListRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if(response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The lowercase calnevexHotel type is used as it stands. JsonConvert maps the JSON
            // members onto it, and a null JSON body yields a null list.
            var resByResponse = JsonConvert.DeserializeObject<List<calnevexHotel>>(response.Content);
            return resByResponse;
        }

        /// <summary>
        /// Request GetCalnevexHoteList
        /// </summary>
        private RestRequest GetCalnevexHoteListRestRequest()
        {
            RestRequest restRequest;
            // This is a plain GET with no parameters.
            restRequest = new RestRequest("Service1/GetCalnevexHoteList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetCalnevexHoteList

        #region GetCalnevexLiteHoteList

        /// <summary>
        /// Request GetCalnevexLiteHoteList
        /// </summary>
        private RestRequest GetCalnevexLiteHoteListRestRequest()
        {
            RestRequest restRequest;
            // Targets the Lite variant of the hotel list route with the same GET setup as
            // GetCalnevexHoteListRestRequest: no parameters, a JSON request format and a fresh
            // serializer.
            restRequest = new RestRequest("Service1/GetCalnevexLiteHoteList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        #endregion GetCalnevexLiteHoteList
    }
}
