using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using RestSharp.Deserializers;
using System.Net;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {


        /// <summary>
        /// gets survey types
        /// </summary>
        /// <returns>Returns Survey List</returns>
        public List<SurveyDTO> GetSurveys()
        {
            var request = GetSurveysRestRequest();
            // RestSharp timeouts are in milliseconds, so 1,200,000 is 20 minutes. The value is
            // written to the shared Client and is not reset, so later calls on this instance keep
            // it unless they set their own.
            Client.Timeout = 1200000;

            var response = Client.Execute(request);

            // Any status other than 200 OK, including other 2xx codes, goes to HandleError. The
            // content is deserialized right after, so it runs only if control returns from
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Json.NET returns null when the content is empty, so callers may receive null instead
            // of an empty list.
            var surveyLisItem = JsonConvert.DeserializeObject<List<SurveyDTO>>(response.Content);

            return surveyLisItem;
        }

        /// <summary>
        /// checks vehicle group code
        /// </summary>
        /// <param name="filter">controll model</param>
        /// <returns>return message model</returns>
        public returnMessage CheckVehicleGroupCode(GroupCodeControlFilter filter)
        {
            // No timeout is set here, so this call uses whatever value the shared Client already
            // holds. That may be a longer one left by an earlier survey, report or maintenance
            // call.
            var request = CheckVehicleGroupCodeRequest(filter);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates RestSharp request for controll group code
        /// </summary>
        /// <param name="filter">controll model</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest CheckVehicleGroupCodeRequest(GroupCodeControlFilter filter)
        {
            // The constructor's Xml format is overridden on the next line. RequestFormat must be
            // Json before AddBody runs, because AddBody serializes the body using the format set
            // at that moment; reordering these lines would send the filter as XML.
            var request = new RestRequest("Service1/CheckVehicleGroupCode", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Adds the filter as the POST body, serialized by the JsonSerializer assigned just
            // above.
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// updates track
        /// </summary>
        /// <param name="track">track model</param>
        /// <returns>return message model</returns>
        public returnMessage UpdateUserTracking(UserTracking track)
        {
            var request = UpdateUserTrackingRequest(track);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // The server's returnMessage body is deserialized and returned as is. Its contents are
            // not checked here.
            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }
      
        /// <summary>
        /// creates RestSharp request for update track
        /// </summary>
        /// <param name="track">track model</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest UpdateUserTrackingRequest(UserTracking track)
        {
            // User tracking goes to the Security route. The body is the UserTracking model
            // serialized as JSON.
            var request = new RestRequest("Security/UpdateUserTracking", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(track);
            return request;
        }

        /// <summary>
        /// gets track count
        /// </summary>
        /// <param name="UserCode">user code</param>
        /// <param name="PCName">pc name</param>
        /// <returns>returns return message</returns>
        public returnMessage GetTrackedUserCount(string UserCode, string PCName)
        {
            var request = GetTrackedUserCountRequest(UserCode, PCName);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates RestSharp request for get track count
        /// </summary>
        /// <param name="UserCode">user code</param>
        /// <param name="PCName">pc name</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest GetTrackedUserCountRequest(string UserCode, string PCName)
        {
            // The {UserCode} and {PCName} tokens sit in the query string and are filled by
            // AddUrlSegment below. Each token name must match the AddUrlSegment key exactly, or
            // the braces are sent to the server unchanged.
            var request = new RestRequest("Security/GetTrackedUserCount?UserCode={UserCode}&PCName={PCName}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Both values are substituted into the URL. The substitution goes through RestSharp's
            // segment handling, not through query parameters.
            request.AddUrlSegment("UserCode", UserCode);
            request.AddUrlSegment("PCName", PCName);
            return request;
        }

        /// <summary>
        /// gets the request for hotel revenue reports
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest GetHotelRevenueReportRequest(HotelRevenueFilter filter)
        {
            // The hotel and tour revenue requests both take a HotelRevenueFilter. They differ only
            // in the route.
            var request = new RestRequest("Report/GetHotelRevenueReport", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// get hotel revenue
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>Returns Data List</returns>
        public List<HotelRevenueReportData> GetHotelRevenueReport(HotelRevenueFilter filter)
        {
            var request = GetHotelRevenueReportRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var hotelRevenueReportDatas = JsonConvert.DeserializeObject<List<HotelRevenueReportData>>(response.Content);

            return hotelRevenueReportDatas;
        }

        /// <summary>
        /// gets the request for tour revenue report
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest GetTourRevenueReportRequest(HotelRevenueFilter filter)
        {
            // This request uses the same HotelRevenueFilter type as the hotel revenue report.
            var request = new RestRequest("Report/GetTourRevenueReport", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// gets tour revenue
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns Data List</returns>
        public List<TourRevenueReportData> GetTourRevenueReport(HotelRevenueFilter filter)
        {
            var request = GetTourRevenueReportRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var tourRevenueReport = JsonConvert.DeserializeObject<List<TourRevenueReportData>>(response.Content);

            return tourRevenueReport;
        }

        /// <summary>
        /// gets the request for action log report
        /// </summary>
        /// <param name="filter">action log filter</param>
        /// <returns>returns RestRequest</returns>
        private RestRequest GetActionLogReportRequest(ActionLogFilter filter)
        {
            var request = new RestRequest("Report/GetActionLogReport", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// gets the action log report
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>Returns List</returns>
        public List<ActionLogModel> GetActionLogReport(ActionLogFilter filter)
        {
            var request = GetActionLogReportRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var actionLogReport = JsonConvert.DeserializeObject<List<ActionLogModel>>(response.Content);

            return actionLogReport;
        }
       
        /// <summary>
        /// deletes the table data
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns return message</returns>
        public returnMessage DeleteTableData(RecoveryDeleteRequest request)
        {
            var restClientRequest = DeleteTableDataRequest(request);
            // Sets a two-hour timeout (7,200,000 ms) on the shared Client before the call. The
            // value stays on the Client, so every later call through this instance also waits up
            // to two hours unless it sets its own timeout.
            Client.Timeout = 7200000;
            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates delete table data request
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        public RestRequest DeleteTableDataRequest(RecoveryDeleteRequest request)
        {
            // The maintenance endpoints are called by their RecoveryMenu names. This one, the
            // "First" method, is the one DeleteTableData uses. The same RecoveryDeleteRequest type
            // is also used for shrink and backup.
            var restClientRequest = new RestRequest("Settings/RecoveryMenuFirstMethod", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// shrinks database
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns return Message</returns>
        public returnMessage ShrinkDatabase(RecoveryDeleteRequest request)
        {
            var restClientRequest = ShrinkDatabaseRequest(request);
            // Same two-hour timeout (7,200,000 ms) as the table delete. It stays on the shared
            // Client after this call returns, so later calls inherit it.
            Client.Timeout = 7200000;
            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates shrink request
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        public RestRequest ShrinkDatabaseRequest(RecoveryDeleteRequest request)
        {
            // The RecoveryMenu "Second" method is the one used for shrink.
            var restClientRequest = new RestRequest("Settings/RecoveryMenuSecondMethod", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// creates the request for database usage by table
        /// </summary>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetDiskUsageByTableRequest()
        {
            // The RecoveryMenu "Fourth" method is a GET with no parameters or body. It is the one
            // used for disk usage by table.
            var restClientRequest = new RestRequest("Settings/RecoveryMenuFourthMethod", Method.GET, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            return restClientRequest;
        }

        /// <summary>
        /// gets database usage By Table
        /// </summary>
        /// <returns>Returns get Database Usage List</returns>
        public List<DiskUsageByTable> GetDiskUsageByTable()
        {
            // No timeout is set here, so this call uses the one left on the shared Client by the
            // last call that set it.
            var request = GetDiskUsageByTableRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var usageByTable = JsonConvert.DeserializeObject<List<DiskUsageByTable>>(response.Content);

            return usageByTable;
        }

        /// <summary>
        /// creates database back up request from request parameters
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        public RestRequest BackUpDatabaseRequest(RecoveryDeleteRequest request)
        {
            // The RecoveryMenu "Third" method is the one used for backup.
            var restClientRequest = new RestRequest("Settings/RecoveryMenuThirdMethod", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// backs up the database
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns Return Message</returns>
        public returnMessage BackUpDatabase(RecoveryDeleteRequest request)
        {
            var restClientRequest = BackUpDatabaseRequest(request);
            // Two-hour timeout (7,200,000 ms), left on the shared Client afterwards like the other
            // database maintenance calls.
            Client.Timeout = 7200000;
            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// gets the packet status update request
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        public RestRequest UpdatePacketIntStatusRequest(ContractIntegrationRequest request)
        {
            // This route starts with a lowercase "contract/", while other calls use "Contract/".
            // The route text is sent exactly as written.
            var restClientRequest = new RestRequest("contract/UpdatePacketIntStatus", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// Updates the packet integration status
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>returns returnmessage</returns>
        public returnMessage UpdatePacketIntStatus(ContractIntegrationRequest request)
        {
            var restClientRequest = UpdatePacketIntStatusRequest(request);

            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// gets the contract status update request
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        public RestRequest UpdateContractIntStatusRequest(ContractIntegrationRequest request)
        {
            var restClientRequest = new RestRequest("contract/UpdateContractIntStatus", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// Updates the Contract integration status
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns return message</returns>
        public returnMessage UpdateContractIntStatus(ContractIntegrationRequest request)
        {
            var restClientRequest = UpdateContractIntStatusRequest(request);

            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates hotel actions RestSharp request
        /// </summary>
        /// <param name="RecBegin">record start parameter</param>
        /// <param name="RecEnd">record end parameter</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetHotelActionsListRestRequest(DateTime RecBegin, DateTime RecEnd)
        {
            // The dates are sent as text in the query string, so the server must parse the same
            // pattern that DateFormat produces.
            var request = new RestRequest("Contract/GetHotelActionsList?RecBegin={RecBegin}&RecEnd={RecEnd}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // DateTime.ToString with DateFormat gives the text sent to the server. If DateFormat
            // is null or empty, .NET falls back to the general "G" pattern of the current culture,
            // so the result depends on the machine's regional settings.
            request.AddUrlSegment("RecBegin", RecBegin.ToString(DateFormat));
            request.AddUrlSegment("RecEnd", RecEnd.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// gets the hotel actions
        /// </summary>
        /// <param name="RecBegin">record start parameter</param>
        /// <param name="RecEnd">record end parameter</param>
        /// <returns>returns list</returns>
        public List<Renlator.Agency.Data.DTO.HotelActionsDto> GetHotelActionsList(DateTime RecBegin, DateTime RecEnd)
        {
            var request = GetHotelActionsListRestRequest(RecBegin, RecEnd);
            // 20-minute timeout (1,200,000 ms), written to the shared Client and kept for later
            // calls.
            Client.Timeout = 1200000;
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var lis = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.DTO.HotelActionsDto>>(response.Content);

            return lis;
        }

        /// <summary>
        /// gets the contract packets RestSharp request
        /// </summary>
        /// <param name="contractId">contract id</param>
        /// <param name="SaleDate">sale date</param>
        /// <param name="CheckinDate">reservation start date</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetKBPacketByContractIdRequest(int contractId, DateTime SaleDate, DateTime CheckinDate)
        {
            // Three tokens are filled below. contractId is passed as an int while the two dates go
            // through DateFormat.
            var request = new RestRequest("contract/GetKBPacketByContractId?contractId={contractId}&SaleDate={SaleDate}&CheckinDate={CheckinDate}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId);
            // SaleDate and CheckinDate use the shared DateFormat field, so changing that field
            // changes the URL of every date-based request in this class.
            request.AddUrlSegment("SaleDate", SaleDate.ToString(DateFormat));
            request.AddUrlSegment("CheckinDate", CheckinDate.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// gets the contract packets
        /// </summary>
        /// <param name="contractId">contract id</param>
        /// <param name="SaleDate">sale date</param>
        /// <param name="CheckinDate">reservation start date</param>
        /// <returns>returns packets</returns>
        public Packet GetKBPacketByContractId(int contractId, DateTime SaleDate, DateTime CheckinDate)
        {
            var request = GetKBPacketByContractIdRequest(contractId, SaleDate, CheckinDate);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // The body is read as a single Packet object, not a list.
            Packet packets = JsonConvert.DeserializeObject<Packet>(response.Content);

            return packets;
        }

        /// <summary>
        /// gets the reservation id update RestSharp request
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest UpdateReservationDetailCatalogIdRequest(Renlator.Agency.Data.ContractCatalogResponse request)
        {
            var restClientRequest = new RestRequest("Contract/UpdateReservationDetailCatalogId", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddBody(request);
            return restClientRequest;
        }

        /// <summary>
        /// updates the reservation id
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>returns return message</returns>
        public returnMessage UpdateReservationDetailCatalogId(Renlator.Agency.Data.ContractCatalogResponse request)
        {
            var restClientRequest = UpdateReservationDetailCatalogIdRequest(request);

            var response = Client.Execute(restClientRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates invoice calculation record id RestSharp requst
        /// </summary>
        /// <param name="ResDetailId">reservation detail id</param>
        /// <param name="BuySale">BuySale</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetInvoiceCalcRecIdForCatalogRequest(int ResDetailId, int BuySale)
        {
            // Both ids are turned into text with int.ToString, for example 42 becomes "42". The
            // culture does not matter for non-negative ints.
            var request = new RestRequest("Contract/GetInvoiceCalcRecIdForCatalog?ResDetailId={ResDetailId}&BuySale={BuySale}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();            
            request.AddUrlSegment("ResDetailId", ResDetailId.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            return request;
        }

        /// <summary>
        /// gets invoice calculation record id
        /// </summary>
        /// <param name="ResDetailId">reservation detail id</param>
        /// <param name="BuySale">BuySale</param>
        /// <returns>returns invoice calculation record id</returns>
        public int GetInvoiceCalcRecIdForCatalog(int ResDetailId, int BuySale)
        {
            var request = GetInvoiceCalcRecIdForCatalogRequest(ResDetailId, BuySale);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // The response body must be a bare JSON number, for example "17". A value outside the
            // Int32 range fails in Json.NET instead of being truncated.
            var int_result = JsonConvert.DeserializeObject<int>(response.Content);

            return int_result;
        }

        /// <summary>
        /// creates RestSharp request of authorized hotel operator 
        /// </summary>
        /// <param name="hotelId">hotel id</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetHotelAuthorizedOperatorsRequest(int hotelId)
        {
            // The hotel id is placed in the query string through the {hotelId} token.
            var request = new RestRequest("Service1/GetHotelAuthorizedOperators?hotelId={hotelId}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// gets authorized operators
        /// </summary>
        /// <param name="hotelId">hotel id</param>
        /// <returns>reuturns operator authorizations</returns>
        public List<HotelAuthorizedOperatorList> GetHotelAuthorizedOperators(int hotelId)
        {
            var request = GetHotelAuthorizedOperatorsRequest(hotelId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            List<HotelAuthorizedOperatorList> hotelAuthorizedOperatorLists = JsonConvert.DeserializeObject<List<HotelAuthorizedOperatorList>>(response.Content);

            return hotelAuthorizedOperatorLists;
        }

        /// <summary>
        /// updates packet remark
        /// </summary>
        /// <param name="model">packet remark model</param>
        /// <returns>returns return message</returns>
        public returnMessage UpdatePacketRemarks(UpdatePacketRemarkDto model)
        {
            var request = UpdatePacketRemarksRequest(model);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// gets the packet updates requests
        /// </summary>
        /// <param name="ids">request</param>
        /// <returns>returns the request</returns>
        private RestRequest UpdatePacketRemarksRequest(UpdatePacketRemarkDto ids)
        {
            var restClientRequest = new RestRequest("Contract/UpdatePacketRemarks", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            // The whole UpdatePacketRemarkDto is posted as the JSON body, despite the parameter
            // name.
            restClientRequest.AddBody(ids);
            return restClientRequest;
        }

        /// <summary>
        /// gets the requests for agency analyze
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns requests</returns>
        private RestRequest GetContractAnalyseDataRequest(ContractAnalyseDataFilter filter)
        {
            var request = new RestRequest("Report/GetContractAnalyseData", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// gets contract analysis data
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns contract analysis data</returns>
        public ContractAnalyseData GetContractAnalyseData(ContractAnalyseDataFilter filter)
        {
            var request = GetContractAnalyseDataRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            ContractAnalyseData contractAnalyseData = JsonConvert.DeserializeObject<ContractAnalyseData>(response.Content);

            return contractAnalyseData;
        }

        /// <summary>
        /// gets the requests for agency analyze base prices
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns requests</returns>
        private RestRequest GetContractAnalyseBasePricesRequest(ContractAnalyseDataFilter filter)
        {
            var request = new RestRequest("Report/GetContractAnalyseBasePrices", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// gets contract analysis base prices
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns contract analysis base prices</returns>
        public List<ContractAnalyseBasePrice> GetContractAnalyseBasePrices(ContractAnalyseDataFilter filter)
        {
            var request = GetContractAnalyseBasePricesRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            List<ContractAnalyseBasePrice> contractAnalyseBasePriceLists = JsonConvert.DeserializeObject<List<ContractAnalyseBasePrice>>(response.Content);

            return contractAnalyseBasePriceLists;
        }
       
        /// <summary>
        /// creates RestSharp request for board packet
        /// </summary>
        /// <param name="contractId">contract id</param>
        /// <param name="boardId">boardId</param>
        /// <returns>Returns RestRequest</returns>
        private RestRequest GetBoardPacketForContractRequest(int contractId, int boardId)
        {
            // The contract and board ids are converted to text before being placed into their URL
            // tokens.
            var request = new RestRequest("Contract/GetBoardPacketForContract?contractId={contractId}&boardId={boardId}", Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("boardId", boardId.ToString());
            return request;
        }

        /// <summary>
        /// gets the board packet
        /// </summary>
        /// <param name="contractId">contractId</param>
        /// <param name="boardId">boardId</param>
        /// <returns>returns board packet</returns>
        public Packet GetBoardPacketForContract(int contractId, int boardId)
        {
            var request = GetBoardPacketForContractRequest(contractId, boardId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            Packet Packet = JsonConvert.DeserializeObject<Packet>(response.Content);

            return Packet;
        }

        /// <summary>
        /// gets requests for agency analyze discounted prices
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns requests</returns>
        private RestRequest GetContractAnalyseDiscountedPricesRequest(SearchHotelsRequest filter)
        {
            // The route is under Reservation, not Report. The body is a SearchHotelsRequest rather
            // than a ContractAnalyseDataFilter.
            var request = new RestRequest("Reservation/GetContractAnalyseDiscountedPrices", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// gets contract analysis discounted prices
        /// </summary>
        /// <param name="filter">filter</param>
        /// <returns>returns contract analysis discounted prices</returns>
        public List<PriceList> GetContractAnalyseDiscountedPrices(SearchHotelsRequest filter)
        {
            var request = GetContractAnalyseDiscountedPricesRequest(filter);
            // 10-minute timeout (600,000 ms). It overwrites whatever an earlier call left on the
            // shared Client and stays in place for calls made after this one.
            Client.Timeout = 600000;

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            List<PriceList> priceLists = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);

            return priceLists;
        }

        /// <summary>
        /// creates remark request 
        /// </summary>
        /// <param name="prrList">prr models</param>
        /// <returns>returns prr request</returns>
        private RestRequest GetPacketRoomRemarkRequest(List<PacketRoomRemark> prrList)
        {
            var request = new RestRequest("Contract/GetPacketRoomRemark", Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The whole list is sent as a JSON array in the body. An empty list is sent as an
            // empty array.
            request.AddBody(prrList);
            return request;
        }

        /// <summary>
        /// gets remarks
        /// </summary>
        /// <param name="prrList">prr model</param>
        /// <returns>returns rrp list</returns>
        public List<RoomRemarkForPackets> GetPacketRoomRemark(List<PacketRoomRemark> prrList)
        {
            var request = GetPacketRoomRemarkRequest(prrList);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            List<RoomRemarkForPackets> rrpList = JsonConvert.DeserializeObject<List<RoomRemarkForPackets>>(response.Content);

            return rrpList;
        }

        /// <summary>
        /// sets buy prices for invoice
        /// </summary>
        /// <param name="ResDetailIds">reservation detail ids</param>
        /// <returns>returns return message</returns>
        public returnMessage SetBuyPriceForInvoiceDayLimit(List<int> ResDetailIds)
        {
            var request = SetBuyPriceForInvoiceDayLimitRequest(ResDetailIds);
            // 12-minute timeout (720,000 ms), kept on the shared Client after the call.
            Client.Timeout = 720000;
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            var returnMessageItem = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnMessageItem;
        }

        /// <summary>
        /// creates rest sharp request for setting buy prices for invoice
        /// </summary>
        /// <param name="ResDetailIds">reservation detail ids</param>
        /// <returns>returns buy prices request for invoice</returns>
        private RestRequest SetBuyPriceForInvoiceDayLimitRequest(List<int> ResDetailIds)
        {
            var restClientRequest = new RestRequest("Reservation/SetBuyPriceForInvoiceDayLimit", Method.POST, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            // The ids are posted as a JSON array of integers, for example [12,15].
            restClientRequest.AddBody(ResDetailIds);
            return restClientRequest;
        }

        /// <summary>
        /// request for waiting reservations
        /// </summary>
        /// <param name="MarketId">market id</param>
        /// <param name="subregionId">hotel subRegion id</param>
        /// <param name="opgrp">market operator groups</param>
        /// <param name="htlgrp">hotel operator groups</param>
        /// <param name="HtConfirme">is hotel confirm</param>
        /// <param name="HotelId">hotel id</param>
        /// <param name="HtCheckinDate">htCheckinDate</param>
        /// <param name="HtCheckOutDate">htCheckOutDate</param>
        /// <param name="mainregionId">hotel main region id</param>
        /// <returns>returns request</returns>
        private RestRequest GetWaitingReservationsRequest(int MarketId, int subregionId, int opgrp, int htlgrp, int HtConfirme, int HotelId, DateTime HtCheckinDate, DateTime HtCheckOutDate, int mainregionId)
        {
            // Nine query tokens, each filled by a matching AddUrlSegment call below. A new
            // parameter needs both a {token} in this string and an AddUrlSegment call with the
            // same name.
            var restClientRequest = new RestRequest("Reservation/GetWaitingReservations?MarketId={MarketId}&subregionId={subregionId}&opgrp={opgrp}&htlgrp={htlgrp}&HtConfirme={HtConfirme}&HotelId={HotelId}&HtCheckinDate={HtCheckinDate}&HtCheckOutDate={HtCheckOutDate}&mainregionId={mainregionId}", Method.GET, RestSharp.DataFormat.Xml);
            restClientRequest.RequestFormat = RestSharp.DataFormat.Json;
            restClientRequest.JsonSerializer = new JsonSerializer();
            restClientRequest.AddUrlSegment("MarketId", MarketId.ToString());
            restClientRequest.AddUrlSegment("subregionId", subregionId.ToString());
            restClientRequest.AddUrlSegment("opgrp", opgrp.ToString());
            restClientRequest.AddUrlSegment("htlgrp", htlgrp.ToString());
            restClientRequest.AddUrlSegment("HtConfirme", HtConfirme.ToString());
            restClientRequest.AddUrlSegment("HotelId", HotelId.ToString());
            // The check-in and check-out dates are formatted with DateFormat. The int ids use
            // plain ToString.
            restClientRequest.AddUrlSegment("HtCheckinDate", HtCheckinDate.ToString(DateFormat));
            restClientRequest.AddUrlSegment("HtCheckOutDate", HtCheckOutDate.ToString(DateFormat));
            restClientRequest.AddUrlSegment("mainregionId", mainregionId.ToString());
            return restClientRequest;
        }
    }
}
