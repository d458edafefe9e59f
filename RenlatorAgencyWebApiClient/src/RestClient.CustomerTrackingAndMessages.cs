/*
 * Wraps the server's report, duplicate-customer, customer-tracking, CRM event and action, guest
 * message, survey, login and WhatsApp endpoints as typed C# calls. Each endpoint is a pair of
 * members. A private builder creates a RestRequest with the route, the HTTP verb and JSON format,
 * plus either a JSON body for POST or a URL segment for GET. A public method executes that request
 * on the class's Client, passes any non-OK response to HandleError and deserializes the content
 * with JsonConvert into the DTO type. Many read calls first set Client.Timeout to 1200000 ms,
 * which is 20 minutes, and one asynchronous member sends a WhatsApp message and hands the result
 * to a callback instead of returning it.
 */
namespace Renlator.Agency.WebApiClient
{
    using Renlator.Agency.Data;
    using Renlator.Agency.Data.DTO;
    using Renlator.Agency.Framework;
    using Renlator.Agency.WebApiClient.Classes;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using global::RestSharp;
    using Newtonsoft.Json;
    using global::RestSharp.Serializers;
    using RestSharp;

    public partial class RestClient
    {
        /// <summary>
        /// Fetches the transfer price report and deserializes the response into a list of
        /// TransferPriceReportDTO. No timeout is set here, so the call runs with whatever Timeout
        /// Client holds at that moment.
        /// </summary>
        public List<TransferPriceReportDTO> GetTransferPriceReport(TransferPriceFilter filter)
        {
            var request = GetTransferPriceReportRestRequest(filter);
            var response = Client.Execute(request);
            // Only 200 OK counts as success, so any other status, including 201 or 204, goes to
            // HandleError. If HandleError returns instead of throwing, control falls through and
            // the content is still deserialized.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TransferPriceReportDTO>>(response.Content);
            return data;
        }
        /// <summary>
        /// Builds the POST for the extra service report. Its body uses the same TransferPriceFilter
        /// type as the transfer price report, so one filter object can drive both calls.
        /// </summary>
        private RestRequest GetExtraServiceReportRestRequest(TransferPriceFilter filter)
        {
            var request = new RestRequest("Report/GetExtraServiceReport", Method.POST);
            // With RequestFormat set to Json, AddBody writes the object as a JSON body using the
            // serializer assigned on the next line. The same three-step setup is repeated in every
            // builder below.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Executes the extra service report request and maps the JSON array into ExtraServiceDTO
        /// items. Like the transfer price report, it does not touch Client.Timeout.
        /// </summary>
        public List<ExtraServiceDTO> GetExtraServiceReport(TransferPriceFilter filter)
        {
            var request = GetExtraServiceReportRestRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<ExtraServiceDTO>>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder for the duplicate customer search. The whole filter goes in the body, so no
        /// URL segments are added.
        /// </summary>
        private RestRequest GetDublicateCustomersRestRequest(DublicateCustomersFilter filter)
        {
            var request = new RestRequest("Crm/GetDublicateCustomers", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Runs the duplicate customer search and returns the results as DublicateCustomer objects,
        /// the same type MergeCustomers takes as input.
        /// </summary>
        public List<DublicateCustomer> GetDublicateCustomers(DublicateCustomersFilter filter)
        {
            var request = GetDublicateCustomersRestRequest(filter);
            // The value is in milliseconds, so 1200000 is 20 minutes. It is written to Client
            // before Execute so it applies to this request, and the other long-running reads below
            // set the same value.
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<DublicateCustomer>>(response.Content);
            return data;
        }
        /// <summary>
        /// Sends one DublicateCustomer to the merge endpoint and returns the server's
        /// returnMessage. It sets no timeout, so it runs with whatever value Client holds when it
        /// is called.
        /// </summary>
        public returnMessage MergeCustomers(DublicateCustomer dublicate)
        {
            var request = MergeCustomersRestRequest(dublicate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder whose JSON body is the DublicateCustomer object as passed in.
        /// </summary>
        private RestRequest MergeCustomersRestRequest(DublicateCustomer dublicate)
        {
            var request = new RestRequest("Crm/MergeCustomers", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(dublicate);
            return request;
        }
        /// <summary>
        /// POST builder for the customer track list, with the filtering criteria in the JSON body.
        /// </summary>
        private RestRequest GetCustomerTrackListRestRequest(CustomerTrackFilter filter)
        {
            var request = new RestRequest("Crm/GetCustomerTrackList", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Returns the customer track rows that match the filter, after raising the timeout to 20
        /// minutes.
        /// </summary>
        public List<CustomerTrack> GetCustomerTrackList(CustomerTrackFilter filter)
        {
            var request = GetCustomerTrackListRestRequest(filter);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerTrack>>(response.Content);
            return data;
        }
        /// <summary>
        /// GET builder whose {customerId} token sits in the query part of the resource and is
        /// replaced by AddUrlSegment. For example, customerId 42 gives
        /// Crm/GetCustomerTrackReservations?customerId=42. The name passed to AddUrlSegment has to
        /// match the token text.
        /// </summary>
        private RestRequest GetCustomerTrackReservationsRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetCustomerTrackReservations?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The id is sent as its string form and not checked, so zero or negative ids reach the
            // server unchanged.
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Loads the reservations of one customer. Since this is a GET, customerId travels in the
        /// URL rather than in a body.
        /// </summary>
        public List<CustomerTrackReservation> GetCustomerTrackReservations(int customerId)
        {
            var request = GetCustomerTrackReservationsRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerTrackReservation>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same URL-segment pattern as the reservations builder, aimed at the
        /// transfers-only endpoint.
        /// </summary>
        private RestRequest GetCustomerTrackOnlyTransfersRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetCustomerTrackOnlyTransfers?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one customer's transfers-only track entries as CustomerTrackOnlyTransfer items,
        /// with the 20-minute timeout.
        /// </summary>
        public List<CustomerTrackOnlyTransfer> GetCustomerTrackOnlyTransfers(int customerId)
        {
            var request = GetCustomerTrackOnlyTransfersRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerTrackOnlyTransfer>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same URL-segment pattern for the ticket endpoint; only the route differs.
        /// </summary>
        private RestRequest GetCustomerTrackTicketsRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetCustomerTrackTickets?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one customer's ticket entries, running with the 20-minute timeout like the other
        /// per-customer reads.
        /// </summary>
        public List<CustomerTrackTicket> GetCustomerTrackTickets(int customerId)
        {
            var request = GetCustomerTrackTicketsRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerTrackTicket>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same URL-segment pattern for the shop endpoint.
        /// </summary>
        private RestRequest GetCustomerTrackShopsRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetCustomerTrackShops?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one customer's shop entries as CustomerTrackShop items.
        /// </summary>
        public List<CustomerTrackShop> GetCustomerTrackShops(int customerId)
        {
            var request = GetCustomerTrackShopsRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerTrackShop>>(response.Content);
            return data;
        }
        /// <summary>
        /// Posts a CustomerEventUpdateDTO and returns the server's returnMessage. Unlike the reads
        /// around it, it does not change the timeout.
        /// </summary>
        public returnMessage UpdateCustomerEventTypeDTO(CustomerEventUpdateDTO dto)
        {
            var request = UpdateCustomerEventTypeDTORestRequest(dto);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder whose JSON body is the DTO exactly as given.
        /// </summary>
        private RestRequest UpdateCustomerEventTypeDTORestRequest(CustomerEventUpdateDTO dto)
        {
            var request = new RestRequest("Crm/UpdateCustomerEventTypeDTO", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(dto);
            return request;
        }
        /// <summary>
        /// Parameterless GET builder. A lookup list needs no body or URL segments, so only the
        /// route, verb and format are set.
        /// </summary>
        private RestRequest GetCustomerEventTypeListRestRequest()
        {
            var request = new RestRequest("Crm/GetCustomerEventTypeList", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Loads the customer event type list with the 20-minute timeout.
        /// </summary>
        public List<CustomerEventType> GetCustomerEventTypeList()
        {
            var request = GetCustomerEventTypeListRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerEventType>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same parameterless GET pattern for event statuses.
        /// </summary>
        private RestRequest GetCustomerEventStatusListRestRequest()
        {
            var request = new RestRequest("Crm/GetCustomerEventStatusList", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the event status list as CustomerEventStatu items.
        /// </summary>
        public List<CustomerEventStatu> GetCustomerEventStatusList()
        {
            var request = GetCustomerEventStatusListRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerEventStatu>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same parameterless GET pattern for action types.
        /// </summary>
        private RestRequest GetCustomerActionTypeListRestRequest()
        {
            var request = new RestRequest("Crm/GetCustomerActionTypeList", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the customer action type list as CustomerActionType items.
        /// </summary>
        public List<CustomerActionType> GetCustomerActionTypeList()
        {
            var request = GetCustomerActionTypeListRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerActionType>>(response.Content);
            return data;
        }
        /// <summary>
        /// Uses the same parameterless GET pattern for action statuses.
        /// </summary>
        private RestRequest GetCustomerActionStatusListRestRequest()
        {
            var request = new RestRequest("Crm/GetCustomerActionStatusList", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the action status list as CustomerActionStatu items.
        /// </summary>
        public List<CustomerActionStatu> GetCustomerActionStatusList()
        {
            var request = GetCustomerActionStatusListRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerActionStatu>>(response.Content);
            return data;
        }
        /// <summary>
        /// GET builder for one customer's event list, with the id filled in by AddUrlSegment as in
        /// the tracking calls.
        /// </summary>
        private RestRequest GetCustomerEventListRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetCustomerEventList?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the customer's events as CustomerEvent items, the same type UpdateCustomerEvent
        /// and GetCustomerEvent use.
        /// </summary>
        public List<CustomerEvent> GetCustomerEventList(int customerId)
        {
            var request = GetCustomerEventListRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerEvent>>(response.Content);
            return data;
        }
        /// <summary>
        /// Posts a CustomerEvent as the JSON body and returns the server's returnMessage, without
        /// changing the timeout.
        /// </summary>
        public returnMessage UpdateCustomerEvent(CustomerEvent customerEvent)
        {
            var request = UpdateCustomerEventRestRequest(customerEvent);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder whose body is the CustomerEvent object itself.
        /// </summary>
        private RestRequest UpdateCustomerEventRestRequest(CustomerEvent customerEvent)
        {
            var request = new RestRequest("Crm/UpdateCustomerEvent", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(customerEvent);
            return request;
        }
        /// <summary>
        /// Posts a CustomerAction in the same way. The two update methods differ only in route and
        /// body type.
        /// </summary>
        public returnMessage UpdateCustomerAction(CustomerAction customerAction)
        {
            var request = UpdateCustomerActionRestRequest(customerAction);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder whose body is the CustomerAction object itself.
        /// </summary>
        private RestRequest UpdateCustomerActionRestRequest(CustomerAction customerAction)
        {
            var request = new RestRequest("Crm/UpdateCustomerAction", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(customerAction);
            return request;
        }
        /// <summary>
        /// POST builder for the event track list, with the filter in the JSON body.
        /// </summary>
        private RestRequest GetCustomerEventTrackListRestRequest(CustomerEventTrackFilter filter)
        {
            var request = new RestRequest("Crm/GetCustomerEventTrackList", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Returns the event track rows that match the filter, with the 20-minute timeout.
        /// </summary>
        public List<CustomerEventTrack> GetCustomerEventTrackList(CustomerEventTrackFilter filter)
        {
            var request = GetCustomerEventTrackListRestRequest(filter);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<CustomerEventTrack>>(response.Content);
            return data;
        }
        /// <summary>
        /// The token here is {RecId}, not {customerId}, and the AddUrlSegment name matches it. For
        /// example, RecId 7 gives Crm/GetCustomerEvent?RecId=7.
        /// </summary>
        private RestRequest GetCustomerEventRestRequest(int RecId)
        {
            var request = new RestRequest("Crm/GetCustomerEvent?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single CustomerEvent rather than a list, so the response content is
        /// deserialized as one JSON object.
        /// </summary>
        public CustomerEvent GetCustomerEvent(int RecId)
        {
            var request = GetCustomerEventRestRequest(RecId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<CustomerEvent>(response.Content);
            return data;
        }
        /// <summary>
        /// GET builder for one customer's guest message log, using the customerId segment pattern.
        /// </summary>
        private RestRequest GetGuestMessageListRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetGuestMessageList?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the guest message log entries for one customer as GuestMessageLogsDto items.
        /// </summary>
        public List<GuestMessageLogsDto> GetGuestMessageList(int customerId)
        {
            var request = GetGuestMessageListRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<GuestMessageLogsDto>>(response.Content);
            return data;
        }
        /// <summary>
        /// POST builder for the message monitor, with the filter in the JSON body.
        /// </summary>
        private RestRequest GetMessageMonitorListRestRequest(MessageMonitorFilter filter)
        {
            var request = new RestRequest("Crm/GetMessageMonitorList", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Returns the same GuestMessageLogsDto type as GetGuestMessageList, but selected by a
        /// filter rather than by one customer id.
        /// </summary>
        public List<GuestMessageLogsDto> GetMessageMonitorList(MessageMonitorFilter _filter)
        {
            var request = GetMessageMonitorListRestRequest(_filter);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<GuestMessageLogsDto>>(response.Content);
            return data;
        }
        /// <summary>
        /// GET builder for one customer's survey list, using the customerId segment pattern.
        /// </summary>
        private RestRequest GetGuestsurveyListRestRequest(int customerId)
        {
            var request = new RestRequest("Crm/GetGuestsurveyList?customerId={customerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customerId", customerId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the customer's surveys as SurveyInfo items, with the 20-minute timeout.
        /// </summary>
        public List<SurveyInfo> GetGuestsurveyList(int customerId)
        {
            var request = GetGuestsurveyListRestRequest(customerId);
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<SurveyInfo>>(response.Content);
            return data;
        }
        /// <summary>
        /// Calls Security/S360CrmLogin and returns the server's returnMessage. The request itself
        /// carries no parameters or body.
        /// </summary>
        public returnMessage S360CrmLogin()
        {
            var request = S360CrmLoginRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// Parameterless GET builder for the CRM login endpoint.
        /// </summary>
        private RestRequest S360CrmLoginRestRequest()
        {
            var request = new RestRequest("Security/S360CrmLogin", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Calls Security/S360Login in the same way as S360CrmLogin; only the route differs.
        /// </summary>
        public returnMessage S360Login()
        {
            var request = S360LoginRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// Parameterless GET builder for the login endpoint.
        /// </summary>
        private RestRequest S360LoginRestRequest()
        {
            var request = new RestRequest("Security/S360Login", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Parameterless GET builder for the WhatsApp template list.
        /// </summary>
        private RestRequest GetWhatsUpTemplatesRestRequest()
        {
            var request = new RestRequest("Crm/GetWhatsUpTemplates", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the templates as WhatsappTemplateOwnerDTO items, with the 20-minute timeout.
        /// </summary>
        public List<WhatsappTemplateOwnerDTO> GetWhatsUpTemplates()
        {
            var request = GetWhatsUpTemplatesRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<WhatsappTemplateOwnerDTO>>(response.Content);
            return data;
        }
        /// <summary>
        /// Parameterless GET builder for the WhatsApp definition list.
        /// </summary>
        private RestRequest GetWhatsDefinationsRestRequest()
        {
            var request = new RestRequest("Crm/GetWhatsDefinations", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the definitions as WhatsappDefinitionDTO items, with the 20-minute timeout.
        /// </summary>
        public List<WhatsappDefinitionDTO> GetWhatsDefinations()
        {
            var request = GetWhatsDefinationsRestRequest();
            Client.Timeout = 1200000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<WhatsappDefinitionDTO>>(response.Content);
            return data;
        }
        /// <summary>
        /// Builds the POST, awaits the response content from Client.GetContentAsync, deserializes
        /// it and passes the result to success. The method is async void, so callers cannot await
        /// it, and completion is signalled only by the callback.
        /// </summary>
        public async void SendWhatsUpMessageAsync(WhatsAppMessageDto message, Action<ActionResponse<WhatsAppMessageDto>> success)
        {
            var req = SendWhatsUpMessageAsyncRestRequest(message);
            var cnt = await Client.GetContentAsync(req);
            // Deserializes with the class's JsonSerializerSettings, while the synchronous methods
            // use the overload without settings.
            var result = JsonConvert.DeserializeObject<ActionResponse<WhatsAppMessageDto>>(cnt, JsonSerializerSettings);
            // success is called only after deserialization has finished, with the ActionResponse
            // built from the returned content.
            success(result);
        }
        /// <summary>
        /// POST builder for Crm/SendMessage, with the message DTO as the JSON body.
        /// </summary>
        private RestRequest SendWhatsUpMessageAsyncRestRequest(WhatsAppMessageDto message)
        {
            var request = new RestRequest("Crm/SendMessage", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(message);
            return request;
        }
        /// <summary>
        /// GET builder whose query string is fixed: MainType=1, CompanyRecId=0 and UseMobile=false
        /// are literal, so no URL segments are added.
        /// </summary>
        private RestRequest GetSurveysRestRequest()
        {
            var request = new RestRequest("Survey/Surveys?MainType=1&CompanyRecId=0&UseMobile=false", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
    }
}
