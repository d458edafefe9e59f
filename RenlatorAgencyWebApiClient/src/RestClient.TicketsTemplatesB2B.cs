/*
 * Wraps a set of remote endpoints (tickets, reports, B2B form groups, email templates, vehicles,
 * transfers) as blocking methods on the shared RestClient partial class. Most operations come as a
 * pair. A private builder creates a RestRequest for a relative path, switches it to JSON and
 * attaches the argument as the body or as URL segments. A public method runs that request through
 * the shared Client, passes any non-200 response to HandleError, then deserializes the content
 * with Json.NET into its return type. The only shared state touched is Client itself: several
 * report calls change Client.Timeout, and the new value stays on Client for every later call, so
 * call order decides which limit applies.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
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
        /// Gets its request from UpdateTicketPendingRestRequest, then follows the execute, status
        /// check and deserialize sequence used by every public call in this file. It returns the
        /// server's returnMessage.
        /// </summary>
        public returnMessage UpdateTicketPending(bool Pending, List<int> TicketRecIdList)
        {
            var request = UpdateTicketPendingRestRequest(Pending, TicketRecIdList);
            IRestResponse response = this.Client.Execute(request);


            // Only 200 counts as success; any other status, including 201 or 204, goes to
            // HandleError. The deserialize step is not in an else branch, so it still runs on
            // whatever body came back whenever HandleError returns instead of throwing.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }


        /// <summary>
        /// The constructor is given DataFormat.Xml, but the next line switches RequestFormat to
        /// JSON. That switch has to come before AddBody, because AddBody picks JSON or XML
        /// serialization from RequestFormat at the moment it is called.
        /// </summary>
        private RestRequest GetTourLimitReportRestRequest(TourLimitReportRequest request)
        {
            RestRequest restRequest = new RestRequest("Report/GetTourLimitReport", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            // Attaches the serializer that RestSharp uses for this request's body. Each builder
            // creates its own instance, so no serializer object is shared between requests.
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }



        /// <summary>
        /// Returns the rows exactly as Json.NET reads them from the response content. The client
        /// does no filtering, sorting or paging.
        /// </summary>
        public List<TourLimitReportObject> GetTourLimitReport(TourLimitReportRequest request)
        {
            var Request = GetTourLimitReportRestRequest(request);
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<TourLimitReportObject>>(response.Content);
            return Result;
        }




        /// <summary>
        /// GET with no body and no parameters. Nothing is passed to AddBody, so the JSON format and
        /// serializer set here only matter if a body is added to this request later.
        /// </summary>
        private RestRequest GetTicketCustomerObjectListRestRequest()
        {
            RestRequest restRequest = new RestRequest("Integratiion/GetTicketCustomerObjectList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }



        /// <summary>
        /// Fetches the whole ticket customer list in one response. With no filter argument, the
        /// size of the result depends entirely on the server.
        /// </summary>
        public List<TicketCustomerObject> GetTicketCustomerObjectList()
        {
            var request = GetTicketCustomerObjectListRestRequest();
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<TicketCustomerObject>>(response.Content);
            return Result;
        }



        /// <summary>
        /// Posts the whole FenriroTourVehicle as the JSON body, so every property the serializer
        /// emits reaches the server, not only the duty code.
        /// </summary>
        private RestRequest UpdateVehicleDutyCodeRestRequest(FenriroTourVehicle vehicle)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateVehicleDutyCode", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(vehicle);
            return restRequest;
        }



        /// <summary>
        /// Follows the shared write pattern: build, execute, check for 200, then read the server's
        /// returnMessage from the body.
        /// </summary>
        public returnMessage UpdateVehicleDutyCode(FenriroTourVehicle vehicle)
        {
            var request = UpdateVehicleDutyCodeRestRequest(vehicle);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }




        /// <summary>
        /// Builds a POST to Integratiion/SaveTicketDb carrying the full FenriroTicketModel. This is
        /// the only builder SaveTicketDb calls, even though its name differs from the method's.
        /// </summary>
        private RestRequest SaveTicketDbIntegrationRestRequest(FenriroTicketModel model)
        {
            RestRequest restRequest = new RestRequest("Integratiion/SaveTicketDb", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(model);
            return restRequest;
        }

        /// <summary>
        /// Returns the server's returnMessage. Nothing from the response is copied back onto the
        /// model that was passed in.
        /// </summary>
        public returnMessage SaveTicketDb(FenriroTicketModel model)
        {
            var request = SaveTicketDbIntegrationRestRequest(model);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }




        /// <summary>
        /// TempReservationRequest is also sent by GetTempTicketRequest, but to a different route.
        /// This one changes status and gets back only a returnMessage.
        /// </summary>
        private RestRequest ChangeTempTicketStatusRequest(TempReservationRequest request)
        {
            RestRequest restRequest = new RestRequest("Integratiion/ChangeTempTicketStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }



        /// <summary>
        /// The local Request holds the built RestRequest, while the parameter request is the data
        /// model. The names differ only in case, so keep them apart when editing.
        /// </summary>
        public returnMessage ChangeTempTicketStatus(TempReservationRequest request)
        {
            var Request = ChangeTempTicketStatusRequest(request);
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }




        /// <summary>
        /// Same body type as ChangeTempTicketStatusRequest, posted to Integratiion/GetTempTicket.
        /// The server answers with ticket models rather than a status message.
        /// </summary>
        private RestRequest GetTempTicketRequest(TempReservationRequest request)
        {
            RestRequest restRequest = new RestRequest("Integratiion/GetTempTicket", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }



        /// <summary>
        /// Returns a list of FenriroTicketModel, the same model type that SaveTicketDb posts.
        /// </summary>
        public List<FenriroTicketModel> GetTempTicket(TempReservationRequest request)
        {
            var Request = GetTempTicketRequest(request);

            // Sets the shared Client timeout to 1,800,000 ms, which is 30 minutes (1,800,000 /
            // 1000 / 60 = 30), before executing. The value lives on Client, not on the request, so
            // it stays in force for every later call through this client, including calls that
            // never set a timeout.
            Client.Timeout = 1800000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<FenriroTicketModel>>(response.Content);
            return Result;
        }




        /// <summary>
        /// Posts the InvoiceCalc object as the JSON body to Service1/UpdateInvoiceProforma.
        /// </summary>
        private RestRequest UpdateInvoiceProformaRestRequest(InvoiceCalc invoice)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateInvoiceProforma", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(invoice);
            return restRequest;
        }



        /// <summary>
        /// No timeout is set here, so this call runs under whatever timeout Client holds from
        /// earlier calls.
        /// </summary>
        public returnMessage UpdateInvoiceProforma(InvoiceCalc invoice)
        {
            var Request = UpdateInvoiceProformaRestRequest(invoice);
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }




        /// <summary>
        /// Sends the whole list in one POST as a JSON array. An empty list still makes the round
        /// trip, since nothing checks its count.
        /// </summary>
        private RestRequest DeleteGuideMobileKeysRestRequest(List<GuideMobileKey> keys)
        {
            RestRequest restRequest = new RestRequest("Tour/DeleteGuideMobileKeys", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(keys);
            return restRequest;
        }

        /// <summary>
        /// One returnMessage covers the whole batch; there is no per-key result.
        /// </summary>
        public returnMessage DeleteGuideMobileKeys(List<GuideMobileKey> keys)
        {
            var request = DeleteGuideMobileKeysRestRequest(keys);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }






        /// <summary>
        /// Posts the CommissionReportFilter as the JSON body to Report/GetCommissionReport.
        /// </summary>
        private RestRequest GetCommissionReportRequest(CommissionReportFilter request)
        {
            RestRequest restRequest = new RestRequest("Report/GetCommissionReport", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        public List<CommissionReportDto> GetCommissionReport(CommissionReportFilter request)
        {

            var Request = GetCommissionReportRequest(request);

            // Raises the shared timeout to 30 minutes before the report runs. Like the other long
            // reports, it leaves that value on Client afterwards.
            Client.Timeout = 1800000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<CommissionReportDto>>(response.Content);
            return Result;
        }





        /// <summary>
        /// Posts the ChildAgeReportFilter as the JSON body to Report/GetChildAgesForTitles.
        /// </summary>
        private RestRequest GetChildAgesForTitlesRequest(ChildAgeReportFilter request)
        {
            RestRequest restRequest = new RestRequest("Report/GetChildAgesForTitles", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        public List<ChildAgeReportDto> GetChildAgesForTitles(ChildAgeReportFilter request)
        {

            var Request = GetChildAgesForTitlesRequest(request);

            // Same 30-minute shared timeout as the other report calls, set before Execute so it
            // applies to this request.
            Client.Timeout = 1800000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<ChildAgeReportDto>>(response.Content);
            return Result;
        }



        #region ChangeTransferForB2B

        /// <summary>
        /// Posts the ChangeTransferB2BModel to Service2/ChangeTransferForB2B as JSON.
        /// </summary>
        private RestRequest ChangeTransferForB2BRestRequest(ChangeTransferB2BModel model)
        {
            RestRequest restRequest = new RestRequest("Service2/ChangeTransferForB2B", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(model);
            return restRequest;
        }

        /// <summary>
        /// Executes with the current Client timeout and returns the server's returnMessage after
        /// the 200 check.
        /// </summary>
        public returnMessage ChangeTransferForB2B(ChangeTransferB2BModel model)
        {
            var request = ChangeTransferForB2BRestRequest(model);
            IRestResponse response = this.Client.Execute(request);


            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }

        #endregion

        /// <summary>
        /// Posts the RevenueReportFilter as the JSON body to Report/GetReservationRevenueReport.
        /// </summary>
        private RestRequest GetReservationRevenueReportRequest(RevenueReportFilter filter)
        {
            RestRequest restRequest = new RestRequest("Report/GetReservationRevenueReport", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);
            return restRequest;
        }

        public List<ReservationRevenueDto> GetReservationRevenueReport(RevenueReportFilter filter)
        {

            var Request = GetReservationRevenueReportRequest(filter);

            // 1,800,000 ms again; because the setting is shared, it also lengthens every later
            // call that does not set its own timeout.
            Client.Timeout = 1800000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<ReservationRevenueDto>>(response.Content);
            return Result;
        }





        /// <summary>
        /// Posts only the transfer ids as a JSON array; for example, a two-item list becomes [12,
        /// 40] in the body.
        /// </summary>
        private RestRequest SendTransferInfoSunwebRestRequest(List<int> transfers)
        {
            RestRequest restRequest = new RestRequest("Integratiion/SendTransferInfoSunweb", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(transfers);
            return restRequest;
        }

        /// <summary>
        /// Returns one returnMessage for the whole id list. The caller gets no per-transfer outcome
        /// from this method.
        /// </summary>
        public returnMessage SendTransferInfoSunweb(List<int> transfers)
        {
            var request = SendTransferInfoSunwebRestRequest(transfers);
            IRestResponse response = this.Client.Execute(request);


            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }




        /// <summary>
        /// Posts the ContractPriceRequest to Reservation/GetContractBasePrices.
        /// </summary>
        private RestRequest GetContractBasePricesRestRequest(ContractPriceRequest request)
        {
            RestRequest restRequest = new RestRequest("Reservation/GetContractBasePrices", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns the same PriceList type as GetSaleSearch, but does not touch Client.Timeout, so
        /// it inherits whatever limit an earlier call left behind.
        /// </summary>
        public List<PriceList> GetContractBasePrices(ContractPriceRequest request)
        {
            var Request = GetContractBasePricesRestRequest(request);

            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var Result = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return Result;
        }





        /// <summary>
        /// GET with no body or parameters to Service2/GetB2BFormGroups.
        /// </summary>
        private RestRequest GetB2BFormGroupsRestRequest()
        {
            RestRequest restRequest = new RestRequest("Service2/GetB2BFormGroups", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        /// <summary>
        /// Returns every B2B form group the server sends, in the order it sends them.
        /// </summary>
        public List<B2BFormGroup> GetB2BFormGroups()
        {
            var request = GetB2BFormGroupsRestRequest();

            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<B2BFormGroup>>(response.Content);
            return Result;
        }




        /// <summary>
        /// The braces in the path are RestSharp URL segment placeholders, filled by AddUrlSegment
        /// below. With RecId = 5 and Type = 2 the resource becomes
        /// Service2/GetB2BFormGroupHotels?RecId=5&amp;Type=2.
        /// </summary>
        private RestRequest GetB2BFormGroupHotelsRestRequest(int RecId, int Type)
        {
            RestRequest restRequest = new RestRequest("Service2/GetB2BFormGroupHotels?RecId={RecId}&Type={Type}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The segment name must match the placeholder text exactly, including case: "RecId"
            // here, while GetEmailTemplateRestRequest uses "recId".
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            restRequest.AddUrlSegment("Type", Type.ToString());
            return restRequest;
        }



        /// <summary>
        /// Returns bare integers read from the response, not hotel objects. The caller has to
        /// resolve them itself.
        /// </summary>
        public List<int> GetB2BFormGroupHotels(int RecId, int Type)
        {
            var request = GetB2BFormGroupHotelsRestRequest(RecId, Type);

            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return Result;
        }





        /// <summary>
        /// Posts the Customer as a search body to Reservation/FindExistingCustomer.
        /// </summary>
        private RestRequest FindExistingCustomerRestRequest(Customer request)
        {
            RestRequest restRequest = new RestRequest("Reservation/FindExistingCustomer", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// The Customer returned is a new object built by Json.NET from the response. The instance
        /// passed in is neither changed nor returned.
        /// </summary>
        public Customer FindExistingCustomer(Customer customer)
        {
            var Request = FindExistingCustomerRestRequest(customer);
            IRestResponse response = this.Client.Execute(Request);


            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<Customer>(response.Content);
            return Result;
        }




        /// <summary>
        /// Posts the B2BReleaseFilter as the JSON body to Report/GetB2BReleaseList.
        /// </summary>
        private RestRequest GetB2BReleaseListRequest(B2BReleaseFilter filter)
        {
            RestRequest restRequest = new RestRequest("Report/GetB2BReleaseList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);
            return restRequest;
        }
        public List<B2BReleaseModel> GetB2BReleaseList(B2BReleaseFilter filter)
        {

            var Request = GetB2BReleaseListRequest(filter);

            // Another 30-minute shared timeout, set before Execute so this long report can finish.
            Client.Timeout = 1800000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<B2BReleaseModel>>(response.Content);
            return Result;
        }



        /// <summary>
        /// Posts the SearchHotelsRequest as the JSON body to Reservation/GetSaleSearch.
        /// </summary>
        private RestRequest GetSaleSearchRestRequest(SearchHotelsRequest filter)
        {
            RestRequest restRequest = new RestRequest("Reservation/GetSaleSearch", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);
            return restRequest;
        }



        public List<PriceList> GetSaleSearch(SearchHotelsRequest filter)
        {
            var Request = GetSaleSearchRestRequest(filter);
            // Sets Client.Timeout to 600,000 ms, which is 10 minutes. If a 30-minute report ran
            // earlier, this lowers the shared value again, so the order of calls decides the limit
            // later requests get.
            Client.Timeout = 600000;
            IRestResponse response = this.Client.Execute(Request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return Result;
        }



        #region Email Template

        /// <summary>
        /// Sends all notes in one POST body as a JSON array to Service1/UpdateInfoNote.
        /// </summary>
        private RestRequest UpdateInfoNoteRestRequest(List<InfoNoteRequest> Notes)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateInfoNote", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(Notes);
            return restRequest;
        }

        /// <summary>
        /// One returnMessage covers the whole batch of notes.
        /// </summary>
        public returnMessage UpdateInfoNote(List<InfoNoteRequest> Notes)
        {
            var request = UpdateInfoNoteRestRequest(Notes);
            IRestResponse response = this.Client.Execute(request);


            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }






        /// <summary>
        /// Posts the EmailTemplate to Contract/UpdateEmailTemplate. The constructor call is split
        /// over two lines but takes the same arguments as the other builders.
        /// </summary>
        private RestRequest UpdateEmailTemplateRestRequest(EmailTemplate notification)
        {
            RestRequest restRequest = new RestRequest
                ("Contract/UpdateEmailTemplate", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(notification);
            return restRequest;
        }

        /// <summary>
        /// Returns the server's returnMessage; the template object passed in is not updated from
        /// the response.
        /// </summary>
        public returnMessage UpdateEmailTemplate(EmailTemplate notification)
        {
            var request = UpdateEmailTemplateRestRequest(notification);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }


        /// <summary>
        /// Fills the recId placeholder from the argument, so recId = 7 gives
        /// Contract/GetEmailTemplate?recId=7.
        /// </summary>
        private RestRequest GetEmailTemplateRestRequest(int recId)
        {
            RestRequest restRequest = new RestRequest
                ("Contract/GetEmailTemplate?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Deserializes a single EmailTemplate from the response body after the 200 check.
        /// </summary>
        public EmailTemplate GetEmailTemplate(int recId)
        {
            var request = GetEmailTemplateRestRequest(recId);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<EmailTemplate>(response.Content);
            return Result;
        }



        /// <summary>
        /// GET with no parameters to Contract/GetEmailTemplateList.
        /// </summary>
        private RestRequest GetEmailTemplateListRestRequest()
        {
            RestRequest restRequest = new RestRequest
                ("Contract/GetEmailTemplateList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        /// <summary>
        /// Returns the full template list; use GetEmailTemplate to fetch one template by recId.
        /// </summary>
        public List<EmailTemplate> GetEmailTemplateList()
        {
            var request = GetEmailTemplateListRestRequest();
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<EmailTemplate>>(response.Content);
            return Result;
        }


        /// <summary>
        /// Posts the ids as a JSON array to Contract/UpdatePacketMailStatus.
        /// </summary>
        private RestRequest UpdatePacketMailStatusRestRequest(List<int> ids)
        {
            RestRequest restRequest = new RestRequest
                ("Contract/UpdatePacketMailStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(ids);
            return restRequest;
        }

        /// <summary>
        /// Gets back one returnMessage for all ids together.
        /// </summary>
        public returnMessage UpdatePacketMailStatus(List<int> ids)
        {
            var request = UpdatePacketMailStatusRestRequest(ids);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return Result;
        }



        /// <summary>
        /// Posts the GuideOperationFilter as the JSON body to Tour/GetVehicleForGuideOperation.
        /// </summary>
        private RestRequest GetVehicleForGuideOperationRestRequest(GuideOperationFilter filters)
        {
            RestRequest restRequest = new RestRequest
                ("Tour/GetVehicleForGuideOperation", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filters);
            return restRequest;
        }


        /// <summary>
        /// Deserializes the response into TourVehicle objects; no timeout is set, so the current
        /// Client value applies.
        /// </summary>
        public List<TourVehicle> GetVehicleForGuideOperation(GuideOperationFilter filters)
        {
            var request = GetVehicleForGuideOperationRestRequest(filters);
            IRestResponse response = this.Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
            return Result;
        }






        /// <summary>
        /// Combines a JSON body, the detailCustomers list, with three query values filled through
        /// URL segments.
        /// </summary>
        private RestRequest ChangeOnlyTrflightRestRequest
            (List<TransferOperationInfo> detailCustomers, byte roundTrip, int flightId, DateTime FlightDate)
        {
            // In the interpolated string, doubled braces come out as single ones, so the template
            // becomes roundTrip={roundTrip}&flightId={flightId}&FlightDate={FlightDate}. For
            // example, roundTrip = 1 and flightId = 340 give
            // ...?roundTrip=1&flightId=340&FlightDate= followed by the formatted date.
            RestRequest restRequest = new RestRequest
                ("Service1/ChangeOnlyTrflight?" +
                $"roundTrip={{roundTrip}}&flightId={{flightId}}&FlightDate={{FlightDate}}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(detailCustomers);
            restRequest.AddUrlSegment("roundTrip", roundTrip.ToString());
            restRequest.AddUrlSegment("flightId", flightId.ToString());
            // The date text comes from the class's DateFormat pattern. DateTime.ToString(format)
            // without a culture argument uses the current culture for any culture-sensitive parts
            // of that pattern.
            restRequest.AddUrlSegment("FlightDate", FlightDate.ToString(DateFormat));
            return restRequest;
        }

        /// <summary>
        /// Unlike the other update calls here, this one returns a list of ints from the response
        /// instead of a returnMessage.
        /// </summary>
        public List<int> ChangeOnlyTrflight
            (List<TransferOperationInfo> detailCustomers, byte roundTrip, int flightId, DateTime FlightDate)
        {
            var request = ChangeOnlyTrflightRestRequest(detailCustomers, roundTrip, flightId, FlightDate);
            IRestResponse response = this.Client.Execute(request);


            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var Result = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return Result;
        }





        /// <summary>
        /// Builds a POST to Report/GetTransferPriceReport with the filter as the JSON body. It sets
        /// no timeout and does not execute the request itself.
        /// </summary>
        private RestRequest GetTransferPriceReportRestRequest(TransferPriceFilter filter)
        {
            RestRequest restRequest = new RestRequest("Report/GetTransferPriceReport", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);
            return restRequest;
        }

        #endregion
    }
}
