/*
 * Wraps a group of web API endpoints for reservations, contracts, packets, stop sales, reports and
 * integration status tables as blocking calls on the shared Client. Each public call pairs with a
 * builder that creates a RestRequest. The builder fills {name} placeholders in the resource string
 * through AddUrlSegment and, for POST, serializes one argument as the JSON body. The call then
 * executes the request, hands any response that is not 200 OK to HandleError, and deserializes
 * response.Content with Newtonsoft.Json into the return type. Several calls first raise
 * Client.Timeout to 720000 milliseconds, and nothing here sets it back, so later calls on that
 * same Client keep that value.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Hands all nine filter values, in this exact order, to GetWaitingReservationsRequest.
        /// Most of them are ints, so swapping two still compiles but sends the wrong filter, and
        /// the order must track that builder's signature.
        /// </summary>
        public List<WaitingReservation> GetWaitingReservations(int MarketId, int subregionId, int opgrp, int htlgrp, int HtConfirme, int HotelId, DateTime HtCheckinDate, DateTime HtCheckOutDate, int mainregionId)
        {
            var request = GetWaitingReservationsRequest(MarketId, subregionId, opgrp, htlgrp, HtConfirme, HotelId, HtCheckinDate, HtCheckOutDate, mainregionId);
            var response = Client.Execute(request);

            // Only exactly 200 counts as success, so 201 or 204 also go to HandleError. If
            // HandleError returns instead of throwing, execution falls through and the body is
            // still deserialized below.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Newtonsoft returns null for an empty body, so a caller can receive null rather than
            // an empty list.
            var entity = JsonConvert.DeserializeObject<List<WaitingReservation>>(response.Content);
            return entity;
        }

        /// <summary>
        /// Sends every id in one POST together with a single date, so all listed details get the
        /// same date value.
        /// </summary>
        public returnMessage UpdateBuySaleDate(DateTime tomorrow, List<int> detailIds)
        {
            var request = UpdateBuySaleDateRequest(tomorrow, detailIds);
            // 120000 * 6 = 720000 ms, which is 12 minutes. It must be set before Execute, because
            // the timeout applies to the request as it runs. The new value stays on Client after
            // this call returns.
            Client.Timeout = 120000 * 6;
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        private RestRequest UpdateBuySaleDateRequest(DateTime tomorrow, List<int> detailIds)
        {
            // The {tomorrow} token sits in the query string. AddUrlSegment replaces it there just
            // as it would in a path segment.
            var request = new RestRequest("Reservation/UpdateBuySaleDate?tomorrow={tomorrow}", Method.POST);
            
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // The date is turned into text with the class's DateFormat pattern, so changing that
            // pattern changes the exact string the server receives for this call.
            request.AddUrlSegment("tomorrow",  tomorrow.ToString( DateFormat) );
            // AddBody serializes with the serializer assigned above, so the RequestFormat and
            // JsonSerializer lines must stay before this call.
            request.AddBody(detailIds);
            return request;
        }

        /// <summary>
        /// A GET whose only input is sourceId in the query; no body is added.
        /// </summary>
        private RestRequest GetContractBySourceIdRequest(int sourceId)
        {
            
            var request = new RestRequest("Contract/GetContractBySourceId?sourceId={sourceId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // For example, sourceId 1500 turns the resource into
            // Contract/GetContractBySourceId?sourceId=1500.
            request.AddUrlSegment("sourceId",sourceId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the Contract read from the body. A JSON null or empty body yields null rather
        /// than an exception from this method.
        /// </summary>
        public Contract GetContractBySourceId(int sourceId)
        {
            var request = GetContractBySourceIdRequest( sourceId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<Contract>(response.Content);
            return entity;
        }
        /// <summary>
        /// Has no parameters and no placeholders, so the resource path is sent unchanged.
        /// </summary>
        private RestRequest GetContractSourceIdsRequest()
        {

            var request = new RestRequest("Contract/GetContractSourceIds", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();


            return request;
        }

        /// <summary>
        /// Reads the body as a JSON array of integers. A body of any other shape makes JsonConvert
        /// throw.
        /// </summary>
        public List<int> GetContractSourceIds()
        {
            var request = GetContractSourceIdsRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return entity;
        }

        /// <summary>
        /// Same shape as GetContractSourceIdsRequest, but against the packet route.
        /// </summary>
        private RestRequest GetPacketSourceIdsRequest()
        {

            var request = new RestRequest("Contract/GetPacketSourceIds", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();


            return request;
        }

        /// <summary>
        /// Returns the integer ids from the body, following the same status check and
        /// deserialization as the contract version.
        /// </summary>
        public List<int> GetPacketSourceIds()
        {
            var request = GetPacketSourceIdsRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return entity;
        }

        /// <summary>
        /// sourceId is substituted into the query in the same way as for contracts.
        /// </summary>
        private RestRequest GetPacketBySourceIdRequest(int sourceId)
        {

            var request = new RestRequest("Contract/GetPacketBySourceId?sourceId={sourceId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("sourceId", sourceId.ToString());

            return request;
        }

        /// <summary>
        /// Returns one Packet. A non-OK status goes through HandleError before deserialization is
        /// attempted.
        /// </summary>
        public Packet GetPacketBySourceId(int sourceId)
        {
            var request = GetPacketBySourceIdRequest(sourceId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<Packet>(response.Content);
            return entity;
        }

        /// <summary>
        /// Combines a query-string packetId with a JSON body of source packet ids in a single POST.
        /// </summary>
        private RestRequest UpdatePacketCombinationForImportRequest(int packetId,List<int> sourcePackets)
        {
            
            // The route text is sent exactly as written, so it has to match the server route
            // character for character.
            var request = new RestRequest("Integratiion/UpdatePacketCombinationForImport?packetId={packetId}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("packetId", packetId.ToString());
            // The list is serialized as the body by the serializer assigned two lines earlier.
            request.AddBody(sourcePackets);

            return request;
        }

        /// <summary>
        /// Sends the combination and returns the server's returnMessage unchanged.
        /// </summary>
        public returnMessage UpdatePacketCombinationForImport(int packetId, List<int> sourcePackets)
        {
            var request = UpdatePacketCombinationForImportRequest(packetId, sourcePackets);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// GET counterpart under the same route prefix, with only packetId in the query.
        /// </summary>
        private RestRequest GetPacketIdListForImportCombinationRequest(int packetId)
        {

            var request = new RestRequest("Integratiion/GetPacketIdListForImportCombination?packetId={packetId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("packetId", packetId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the integer id list that the server holds for packetId.
        /// </summary>
        public List<int> GetPacketIdListForImportCombination(int packetId)
        {
            var request = GetPacketIdListForImportCombinationRequest(packetId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return entity;
        }

        /// <summary>
        /// recId is the only input and travels in the query string.
        /// </summary>
        private RestRequest CheckPayRecForDetailRequest(int recId)
        {

            var request = new RestRequest("Reservation/CheckPayRecForDetail?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());
            
            return request;
        }

        /// <summary>
        /// The outcome of the check is read from the returnMessage body, not from the HTTP status,
        /// which only separates 200 from everything else.
        /// </summary>
        public returnMessage CheckPayRecForDetail(int recId)
        {

            var request = CheckPayRecForDetailRequest(recId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// contractId goes in the query and the PacketsOrder list goes in the JSON body.
        /// </summary>
        private RestRequest SetPacketsOrdersForContractRequest(int contractId,List<PacketsOrder> source)
        {

            var request = new RestRequest("Contract/SetPacketsOrdersForContract?contractId={contractId}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddBody(source);

            return request;
        }

        /// <summary>
        /// Writes a list of PacketsOrder for one contract. GetPacketsOrdersForContract reads back
        /// the same element type for a contract id.
        /// </summary>
        public returnMessage SetPacketsOrdersForContract(int contractId, List<PacketsOrder> source)
        {
            var request = SetPacketsOrdersForContractRequest(contractId, source);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        private RestRequest GetPacketsOrdersForContractRequest(int contractId)
        {

            // A GET with contractId in the query; no body is added.
            var request = new RestRequest("Contract/GetPacketsOrdersForContract?contractId={contractId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("contractId", contractId.ToString());

            return request;
        }

        /// <summary>
        /// Deserializes the body into a PacketsOrder list.
        /// </summary>
        public List<PacketsOrder> GetPacketsOrdersForContract(int contractId)
        {
            var request = GetPacketsOrdersForContractRequest(contractId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<PacketsOrder>>(response.Content);
            return entity;
        }

        /// <summary>
        /// The placeholder is lowercase {recid}. The segment name passed to AddUrlSegment must
        /// equal that token exactly for the substitution to happen, even though the parameter is
        /// spelled recId.
        /// </summary>
        private RestRequest GetInvoiceCalccontrolByRecIdRequest(int recId)
        {

            var request = new RestRequest("Service1/GetInvoiceCalccontrolByRecId?recid={recid}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recid", recId.ToString());

            return request;
        }

        /// <summary>
        /// Returns a single InvoiceCalcControl for the record id.
        /// </summary>
        public InvoiceCalcControl GetInvoiceCalccontrolByRecId(int recId)
        {
            var request = GetInvoiceCalccontrolByRecIdRequest(recId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<InvoiceCalcControl>(response.Content);
            return entity;
        }

        /// <summary>
        /// recId is substituted into the query of the room-type route.
        /// </summary>
        private RestRequest IsHaveContractRoomTypeRequest(int recId)
        {

            var request = new RestRequest("Contract/IsHaveContractRoomType?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }

        /// <summary>
        /// The answer comes back as a returnMessage rather than a bool, so callers inspect its
        /// contents.
        /// </summary>
        public returnMessage IsHaveContractRoomType(int recId)
        {

            var request = IsHaveContractRoomTypeRequest(recId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }


        /// <summary>
        /// bool.ToString yields "True" or "False", so the default request ends in
        /// removecache=False.
        /// </summary>
        private RestRequest GetSearchAnalyseListRequest(bool removecache )
        {

            var request = new RestRequest("Report/GetSearchAnalyseList?removecache={removecache}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("removecache", removecache.ToString());

            return request;
        }

        /// <summary>
        /// removecache defaults to false. The 12-minute timeout is applied before Execute, as with
        /// the other long calls.
        /// </summary>
        public List<SearchAnalyseDto> GetSearchAnalyseList(bool removecache = false)
        {
            var request = GetSearchAnalyseListRequest(removecache);
            Client.Timeout = 120000 * 6;
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<SearchAnalyseDto>>(response.Content);
            return entity;
        }


        /// <summary>
        /// The whole filter object is the POST body; there are no query values.
        /// </summary>
        private RestRequest GetReservationConfirmGroupRequest(ResConfirmGroupFilter filter)
        {
            var request = new RestRequest("Report/GetReservationConfirmGroup", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(filter);
     
            return request;
        }

        /// <summary>
        /// Returns the list deserialized from the body.
        /// </summary>
        public List<ResConfirmGroup> GetReservationConfirmGroup(ResConfirmGroupFilter filter)
        {
            var request = GetReservationConfirmGroupRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<ResConfirmGroup>>(response.Content);
            return entity;
        }

        /// <summary>
        /// Same query pattern as the search analysis request, with a capitalised True or False
        /// value.
        /// </summary>
        private RestRequest GetRequestUsersRequest(bool removecache)
        {

            var request = new RestRequest("Report/GetRequestUsers?removecache={removecache}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("removecache", removecache.ToString());

            return request;
        }

        /// <summary>
        /// Unlike GetSearchAnalyseList, removecache has no default here, so every caller must pass
        /// it.
        /// </summary>
        public List<RequestControlUser> GetRequestUsers(bool removecache)
        {
            var request = GetRequestUsersRequest(removecache);
            // The same 720000 ms timeout is set here before Execute.
            Client.Timeout = 120000 * 6;
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<RequestControlUser>>(response.Content);
            return entity;
        }


        /// <summary>
        /// The filter is the only input and is sent as the JSON body.
        /// </summary>
        private RestRequest OperatorReservationsByRecordDateRequest(OperatorReservationsFilter filter)
        {
            var request = new RestRequest("Report/OperatorReservationsByRecordDate", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(filter);

            return request;
        }

        /// <summary>
        /// Returns one list entry per row of the report, in whatever order the server sends them.
        /// </summary>
        public List<OperatorReservationsByRecordDate> OperatorReservationsByRecordDate(OperatorReservationsFilter filter)
        {
            var request = OperatorReservationsByRecordDateRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<OperatorReservationsByRecordDate>>(response.Content);
            return entity;
        }

        /// <summary>
        /// Three placeholders are substituted independently. For example, voucher "V1", hotels "10"
        /// and id 7 give
        /// Reservation/GetImportInvoiceReservations?voucher=V1&amp;hotels=10&amp;id=7.
        /// </summary>
        private RestRequest GetImportInvoiceReservationsRequest(string voucher,string hotels, int id)
        {

            var request = new RestRequest("Reservation/GetImportInvoiceReservations?voucher={voucher}&hotels={hotels}&id={id}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("voucher", voucher);
            request.AddUrlSegment("hotels", hotels);
            // id is converted to text like the other integer segments. The two string arguments
            // above are passed through without conversion.
            request.AddUrlSegment("id", id.ToString());

            return request;
        }

        public List<ImportInvoiceResDto> GetImportInvoiceReservations(string voucher,string hotels, int id)
        {
            var request = GetImportInvoiceReservationsRequest(voucher,hotels, id);
            // Raises the timeout to 720000 ms before the request runs.
            Client.Timeout = 120000 * 6;
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<ImportInvoiceResDto>>(response.Content);
            return entity;
        }




        /// <summary>
        /// The CIPSendDto is the complete POST body.
        /// </summary>
        private RestRequest UpdateCIPSendRequest(CIPSendDto send)
        {
            var request = new RestRequest("Service1/UpdateCIPSend", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(send);

            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the update.
        /// </summary>
        public returnMessage UpdateCIPSend(CIPSendDto send)
        {
            var request = UpdateCIPSendRequest(send);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// Here the DTO parameter is named request and the RestRequest is named res. In the public
        /// caller the RestRequest is named req, so the names do not mean the same thing across
        /// methods.
        /// </summary>
        private RestRequest GetContractlistByIntegrationStatusRequest(ContractRequest request)
        {
            var res = new RestRequest("Contract/GetContractlistByIntegrationStatus", Method.POST);

            res.RequestFormat = DataFormat.Json;
            res.JsonSerializer = new JsonSerializer();

            res.AddBody(request);

            return res;
        }

        /// <summary>
        /// Returns a BuyContractInfo list for the posted ContractRequest.
        /// </summary>
        public List<BuyContractInfo> GetContractlistByIntegrationStatus(ContractRequest request)
        {
            var req = GetContractlistByIntegrationStatusRequest(request);
            var response = Client.Execute(req);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<BuyContractInfo>>(response.Content);
            return entity;
        }


        /// <summary>
        /// This builder is public, so callers can obtain the request without executing it. Three
        /// update methods share the ContractIntegrationRequest body type and differ only in route.
        /// </summary>
        public RestRequest UpdateContractIntStatusTableRequest(ContractIntegrationRequest request)
        {
            var res = new RestRequest("contract/UpdateContractIntStatusTable", Method.POST);

            res.RequestFormat = DataFormat.Json;
            res.JsonSerializer = new JsonSerializer();

            res.AddBody(request);

            return res;
        }

        /// <summary>
        /// Posts the integration request to the contract status route and returns the reply
        /// message.
        /// </summary>
        public returnMessage UpdateContractIntStatusTable(ContractIntegrationRequest request)
        {
            var req = UpdateContractIntStatusTableRequest(request);
            var response = Client.Execute(req);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// Same body type and shape as the contract builder; only the route differs.
        /// </summary>
        public RestRequest UpdatePacketIntStatusTableRequest(ContractIntegrationRequest request)
        {
            var res = new RestRequest("contract/UpdatePacketIntStatusTable", Method.POST);

            res.RequestFormat = DataFormat.Json;
            res.JsonSerializer = new JsonSerializer();

            res.AddBody(request);

            return res;
        }

        /// <summary>
        /// Posts to the packet status route and returns the reply message.
        /// </summary>
        public returnMessage UpdatePacketIntStatusTable(ContractIntegrationRequest request)
        {
            var req = UpdatePacketIntStatusTableRequest(request);
            var response = Client.Execute(req);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// Same pattern again, with the stop-sale status route.
        /// </summary>
        public RestRequest UpdateStopSaleIntStatusTableRequest(ContractIntegrationRequest request)
        {
            var res = new RestRequest("contract/UpdateStopSaleIntStatusTable", Method.POST);

            res.RequestFormat = DataFormat.Json;
            res.JsonSerializer = new JsonSerializer();

            res.AddBody(request);

            return res;
        }

        /// <summary>
        /// Posts to the stop-sale status route and returns the reply message.
        /// </summary>
        public returnMessage UpdateStopSaleIntStatusTable(ContractIntegrationRequest request)
        {
            var req = UpdateStopSaleIntStatusTableRequest(request);
            var response = Client.Execute(req);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }

        /// <summary>
        /// The StopSaleRequest object is the POST body.
        /// </summary>
        private RestRequest GetStopSaleListImportRequest(StopSaleRequest request)
        {
            var res = new RestRequest("Contract/GetStopSaleListImport", Method.POST);

            res.RequestFormat = DataFormat.Json;
            res.JsonSerializer = new JsonSerializer();

            res.AddBody(request);

            return res;
        }

        public List<StopSaleInfo> GetStopSaleListImport(StopSaleRequest request)
        {
            var req = GetStopSaleListImportRequest(request);
            // 120 * 6 * 1000 is the same 720000 ms as 120000 * 6 elsewhere, only grouped
            // differently.
            Client.Timeout = 120 * 6 * 1000;
            var response = Client.Execute(req);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<StopSaleInfo>>(response.Content);
            return entity;
        }

        /// <summary>
        /// sourceId is substituted into the query of the stop-sale route.
        /// </summary>
        private RestRequest GetStopSaleBySourceIdRequest(int sourceId)
        {

            var request = new RestRequest("Contract/GetStopSaleBySourceId?sourceId={sourceId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("sourceId", sourceId.ToString());

            return request;
        }

        /// <summary>
        /// Returns one ResStopSale read from the body.
        /// </summary>
        public ResStopSale GetStopSaleBySourceId(int sourceId)
        {
            var request = GetStopSaleBySourceIdRequest(sourceId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<ResStopSale>(response.Content);
            return entity;
        }


        /// <summary>
        /// This builder is public. It sends the id through a GET query; the placeholder and the
        /// segment name both use ReservationId with the same casing.
        /// </summary>
        public RestRequest UpdateReservationOperatorForSupplierRequest( int ReservationId)
        {

            var request = new RestRequest("Reservation/UpdateReservationOperatorForSupplier?ReservationId={ReservationId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("ReservationId", ReservationId.ToString());

            return request;
        }

        /// <summary>
        /// The result of the operator update is reported only through the returned returnMessage.
        /// </summary>
        public returnMessage UpdateReservationOperatorForSupplier(int ReservationId)
        {

            var request = UpdateReservationOperatorForSupplierRequest(ReservationId);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return entity;
        }


        /// <summary>
        /// The filter DTO is the whole POST body for the ticket log report.
        /// </summary>
        private RestRequest GetTicketLogListRestRequest(TicketLogFilterDto filter)
        {
            var request = new RestRequest("Report/GetTicketLogList", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(filter);

            return request;
        }

        /// <summary>
        /// Returns the TicketLogDto list from the body.
        /// </summary>
        public List<TicketLogDto> GetTicketLogList(TicketLogFilterDto filter)
        {
            var request = GetTicketLogListRestRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var entity = JsonConvert.DeserializeObject<List<TicketLogDto>>(response.Content);
            return entity;
        }

        /// <summary>
        /// Builds a POST to Report/GetContractPacketList with the filter as its JSON body and
        /// returns it without executing it.
        /// </summary>
        private RestRequest GetContractPacketListRestRequest(ContractListPacketFilter filter)
        {
            var request = new RestRequest("Report/GetContractPacketList", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(filter);

            return request;
        }




    }
}
