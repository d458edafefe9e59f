/*
 * Wraps agency web service endpoints as synchronous methods on the partial RestClient: contract
 * templates, tour calculation, flight customer reports, operator balances and payments, cabin
 * classes, flight dates and flight tickets. Each endpoint is a pair of methods. A private builder
 * creates a RestRequest with a relative path, a verb, and either a JSON body or a {RecId} URL
 * segment. A public method runs that request on the shared Client, passes any non-200 response to
 * HandleError, and then parses response.Content with JsonConvert into the declared return type.
 * The only state these methods touch is Client. Several of them change its Timeout without
 * restoring it, so the timeout a call runs under depends on which of those methods ran last.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using System.Collections.Generic;
using System.Net;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the POST for Contract/UpdateDefaultPeriodTemplate. The path is relative to the
        /// base address held by Client, and the template object becomes the JSON body.
        /// </summary>
        private RestRequest UpdateDefaultPeriodTemplateRestRequest(Renlator.Agency.Data.DefaultPeriodTemplate template)
        {
            RestRequest restRequest = new RestRequest("Contract/UpdateDefaultPeriodTemplate", Method.POST);
            // RequestFormat and JsonSerializer are set before AddBody because AddBody serializes
            // the object when it is called, using the format and serializer the request holds at
            // that moment.
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(template);
            return restRequest;
        }

        /// <summary>
        /// Sends the period template and returns the service's returnMessage.
        /// </summary>
        public returnMessage UpdateDefaultPeriodTemplate(Renlator.Agency.Data.DefaultPeriodTemplate template)
        {
            RestRequest restRequest = UpdateDefaultPeriodTemplateRestRequest(template);
            // Execute is synchronous and uses whatever Timeout Client currently has. This method
            // sets none, so it inherits the value left by the last method that did: for example
            // 720000 after GetOperatorBalance, or 320000 after GetFlightTicketRegions.
            IRestResponse response = this.Client.Execute(restRequest);
            // Only 200 counts as success here, so a 201 or 204 also goes to HandleError. RestSharp
            // reports a transport failure such as a timeout with StatusCode 0 rather than an
            // exception, so that case takes this branch too.
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            // There is no separate success check before parsing. Whenever HandleError returns, the
            // body is still parsed as a returnMessage.
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The path template carries a {RecId} placeholder inside the query string, which
        /// AddUrlSegment fills in below.
        /// </summary>
        private RestRequest GetDefaultAccTypeTemplatesRestRequest(int RecId)
        {
            RestRequest restRequest = new RestRequest("Contract/GetDefaultAccTypeTemplates?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // Replaces the {RecId} token with the integer's text, so RecId 42 yields
            // Contract/GetDefaultAccTypeTemplates?RecId=42. The name passed here must match the
            // token in the path exactly.
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Fetches the account type templates for one record id as a list.
        /// </summary>
        public List<DefaultAccTypeTemplate> GetDefaultAccTypeTemplates(int RecId)
        {
            RestRequest restRequest = GetDefaultAccTypeTemplatesRestRequest(RecId);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            // An empty response body makes JsonConvert return null, so callers can receive null
            // instead of an empty list.
            List<DefaultAccTypeTemplate> returnValue = JsonConvert.DeserializeObject<List<DefaultAccTypeTemplate>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The whole DefaultAccTypeTemplate is the POST body. It is written by the request's
        /// serializer while the reply is read by JsonConvert, so request and response JSON pass
        /// through different libraries.
        /// </summary>
        private RestRequest UpdateDefaultAccTypeTemplateRestRequest(Renlator.Agency.Data.DefaultAccTypeTemplate template)
        {
            RestRequest restRequest = new RestRequest("Contract/UpdateDefaultAccTypeTemplate", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(template);
            return restRequest;
        }

        /// <summary>
        /// Saves one account type template and returns the service's returnMessage. Like the other
        /// update calls, it keeps whatever Timeout Client already has.
        /// </summary>
        public returnMessage UpdateDefaultAccTypeTemplate(Renlator.Agency.Data.DefaultAccTypeTemplate template)
        {
            RestRequest restRequest = UpdateDefaultAccTypeTemplateRestRequest(template);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Targets the Tour resource rather than Contract or Service1, posting the TourCalcControl
        /// as the body.
        /// </summary>
        private RestRequest UpdateTicketSaleTypeFromCalcControlRestRequest(Renlator.Agency.Data.TourCalcControl tourCalc)
        {
            RestRequest restRequest = new RestRequest("Tour/UpdateTicketSaleTypeFromCalcControl", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(tourCalc);
            return restRequest;
        }

        /// <summary>
        /// Sends the calculation control object to the Tour endpoint and returns its returnMessage.
        /// </summary>
        public returnMessage UpdateTicketSaleTypeFromCalcControl(Renlator.Agency.Data.TourCalcControl tourCalc)
        {
            RestRequest restRequest = UpdateTicketSaleTypeFromCalcControlRestRequest(tourCalc);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Uses POST even though this reads data, because the FlightCustomerReportRequest travels
        /// as a JSON body rather than as URL segments.
        /// </summary>
        private RestRequest GetFlightCustomerReportRestRequest(FlightCustomerReportRequest reportRequest)
        {
            RestRequest restRequest = new RestRequest("Report/GetFlightCustomerReport", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(reportRequest);
            return restRequest;
        }

        /// <summary>
        /// Long-running report call that raises the timeout on the shared Client before executing.
        /// </summary>
        public List<FlightCustomer> GetFlightCustomerReport(FlightCustomerReportRequest reportRequest)
        {
            RestRequest restRequest = GetFlightCustomerReportRestRequest(reportRequest);
            // RestSharp reads Timeout in milliseconds, so 720000 is 720 seconds, or 12 minutes.
            // The value is written onto the shared Client and not reset, so every later call on
            // this RestClient that sets no timeout of its own also waits up to 12 minutes.
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            // Each element of the JSON array becomes one FlightCustomer.
            List<FlightCustomer> returnValue = JsonConvert.DeserializeObject<List<FlightCustomer>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The operator balance endpoints sit under Service1 and take an OperatorBalanceRequest as
        /// their POST body.
        /// </summary>
        private RestRequest GetOperatorBalanceRestRequest(OperatorBalanceRequest reportRequest)
        {
            RestRequest restRequest = new RestRequest("Service1/GetOperatorBalance", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(reportRequest);
            return restRequest;
        }

        /// <summary>
        /// Returns one OperatorBalanceObject per array element the service sends back.
        /// </summary>
        public List<OperatorBalanceObject> GetOperatorBalance(OperatorBalanceRequest reportRequest)
        {
            RestRequest restRequest = GetOperatorBalanceRestRequest(reportRequest);
            // Same 12-minute setting as the report call, and it stays in force after this method
            // returns.
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<OperatorBalanceObject> returnValue = JsonConvert.DeserializeObject<List<OperatorBalanceObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Posts a single OperatorPayment to Service1/UpdateOperatorPayment.
        /// </summary>
        private RestRequest UpdateOperatorPaymentRestRequest(OperatorPayment payment)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateOperatorPayment", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(payment);
            return restRequest;
        }

        /// <summary>
        /// Saves one operator payment; UpdateOperatorPaymentList sends many in one request.
        /// </summary>
        public returnMessage UpdateOperatorPayment(OperatorPayment payment)
        {
            RestRequest restRequest = UpdateOperatorPaymentRestRequest(payment);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Reuses the OperatorBalanceRequest type, so one filter object can be sent to
        /// GetOperatorBalance, GetOperatorBalancePayments, GetOperatorBalanceReservations and
        /// GetOperatorPayments.
        /// </summary>
        private RestRequest GetOperatorBalancePaymentsRestRequest(OperatorBalanceRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetOperatorBalancePayments", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns the payments side of an operator balance; the list is null if the body is empty.
        /// </summary>
        public List<OperatorBalancePayment> GetOperatorBalancePayments(OperatorBalanceRequest request)
        {
            RestRequest restRequest = GetOperatorBalancePaymentsRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<OperatorBalancePayment> returnValue = JsonConvert.DeserializeObject<List<OperatorBalancePayment>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The body has the same OperatorBalanceRequest shape used by the balance and payments
        /// calls.
        /// </summary>
        private RestRequest GetOperatorBalanceReservationsRestRequest(OperatorBalanceRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetOperatorBalanceReservations", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns the reservations side of an operator balance under the 12-minute timeout.
        /// </summary>
        public List<OperatorBalanceReservation> GetOperatorBalanceReservations(OperatorBalanceRequest request)
        {
            RestRequest restRequest = GetOperatorBalanceReservationsRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<OperatorBalanceReservation> returnValue = JsonConvert.DeserializeObject<List<OperatorBalanceReservation>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// GET with the record id placed in the query string through the {RecId} token.
        /// </summary>
        private RestRequest GetOperatorPaymentRestRequest(int RecId)
        {
            RestRequest restRequest = new RestRequest("Service1/GetOperatorPayment?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Reads one payment by id. The reply is a single JSON object rather than an array, and a
        /// body of JSON null gives a null OperatorPayment.
        /// </summary>
        public OperatorPayment GetOperatorPayment(int RecId)
        {
            RestRequest restRequest = GetOperatorPaymentRestRequest(RecId);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            OperatorPayment returnValue = JsonConvert.DeserializeObject<OperatorPayment>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// POST to Service1/GetOperatorPayments with the balance request as the filter.
        /// </summary>
        private RestRequest GetOperatorPaymentsRestRequest(OperatorBalanceRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetOperatorPayments", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Lists operator payments matching the request, after raising Client's timeout to 720000
        /// ms.
        /// </summary>
        public List<OperatorPayment> GetOperatorPayments(OperatorBalanceRequest request)
        {
            RestRequest restRequest = GetOperatorPaymentsRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<OperatorPayment> returnValue = JsonConvert.DeserializeObject<List<OperatorPayment>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The update object is sent as one body, so all the payments it carries go in a single
        /// request.
        /// </summary>
        private RestRequest UpdateOperatorPaymentListRestRequest(OperatorPaymentUpdateObject updateObject)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateOperatorPaymentList", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(updateObject);
            return restRequest;
        }

        /// <summary>
        /// Returns a single returnMessage for the whole batch, not one per payment.
        /// </summary>
        public returnMessage UpdateOperatorPaymentList(OperatorPaymentUpdateObject updateObject)
        {
            RestRequest restRequest = UpdateOperatorPaymentListRestRequest(updateObject);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Parameterless GET with no body and no URL segment, so the request is just the path.
        /// </summary>
        private RestRequest GetCabinClassListRestRequest()
        {
            RestRequest restRequest = new RestRequest("Service1/GetCabinClassList", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }

        /// <summary>
        /// Returns every cabin class the service reports, with no filter, under Client's current
        /// Timeout.
        /// </summary>
        public List<CabinClass> GetCabinClassList()
        {
            RestRequest restRequest = GetCabinClassListRestRequest();
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<CabinClass> returnValue = JsonConvert.DeserializeObject<List<CabinClass>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The same CabinClass type that GetCabinClassList returns is posted back here as the body.
        /// </summary>
        private RestRequest UpdateCabinClassRestRequest(CabinClass updateObject)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateCabinClass", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(updateObject);
            return restRequest;
        }

        /// <summary>
        /// Saves one cabin class and returns the service's returnMessage.
        /// </summary>
        public returnMessage UpdateCabinClass(CabinClass updateObject)
        {
            RestRequest restRequest = UpdateCabinClassRestRequest(updateObject);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Flight management queries post a FlightManagementRequest as their filter.
        /// </summary>
        private RestRequest GetFlightIdsForManagementRestRequest(FlightManagementRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetFlightIdsForManagement", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns only the integer ids of matching flights. The JSON must be an array of numbers;
        /// for example, [12, 15, 40] becomes a three-element list.
        /// </summary>
        public List<int> GetFlightIdsForManagement(FlightManagementRequest request)
        {
            RestRequest restRequest = GetFlightIdsForManagementRestRequest(request);
            // Sets the 720000 ms timeout on the shared Client, where it remains for later calls.
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<int> returnValue = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Same FlightManagementRequest body as GetFlightIdsForManagement, posted to a different
        /// path.
        /// </summary>
        private RestRequest GetFlightDateListRestRequest(FlightManagementRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetFlightDateList", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns full FlightDate records for the request rather than ids.
        /// </summary>
        public List<FlightDate> GetFlightDateList(FlightManagementRequest request)
        {
            RestRequest restRequest = GetFlightDateListRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<FlightDate> returnValue = JsonConvert.DeserializeObject<List<FlightDate>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Posts one FlightDate as the body.
        /// </summary>
        private RestRequest UpdateFlightDateRestRequest(FlightDate flightDate)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateFlightDate", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(flightDate);
            return restRequest;
        }

        /// <summary>
        /// Saves a flight date; GetFlightDate reads one back by RecId.
        /// </summary>
        public returnMessage UpdateFlightDate(FlightDate flightDate)
        {
            RestRequest restRequest = UpdateFlightDateRestRequest(flightDate);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// GET with the {RecId} token in the query string filled from the integer.
        /// </summary>
        private RestRequest GetFlightDateRestRequest(int RecId)
        {
            RestRequest restRequest = new RestRequest("Service1/GetFlightDate?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Returns a single FlightDate per id, parsed from a JSON object.
        /// </summary>
        public FlightDate GetFlightDate(int RecId)
        {
            RestRequest restRequest = GetFlightDateRestRequest(RecId);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            FlightDate returnValue = JsonConvert.DeserializeObject<FlightDate>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Search criteria go in a FlightTicketSearchRequest body. The same type is reused by the
        /// B2B search and by GetFlightTicketList.
        /// </summary>
        private RestRequest SearchFlightTicketsRestRequest(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/SearchFlightTickets", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns FlightTicketSearchResult rows from the Service1 search.
        /// </summary>
        public List<FlightTicketSearchResult> SearchFlightTickets(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = SearchFlightTicketsRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<FlightTicketSearchResult> returnValue = JsonConvert.DeserializeObject<List<FlightTicketSearchResult>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Differs from SearchFlightTicketsRestRequest only in the path, which sits under Service2
        /// instead of Service1.
        /// </summary>
        private RestRequest SearchFlightTicketsForB2BRestRequest(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = new RestRequest("Service2/SearchFlightTicketsForB2B", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Sends the same request object as SearchFlightTickets but parses the reply into
        /// B2BFlightTicketSearchResult, so the reply must match that type's shape.
        /// </summary>
        public List<B2BFlightTicketSearchResult> SearchFlightTicketsForB2B(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = SearchFlightTicketsForB2BRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<B2BFlightTicketSearchResult> returnValue = JsonConvert.DeserializeObject<List<B2BFlightTicketSearchResult>>(response.Content);
            return returnValue;
        }
        
        /// <summary>
        /// Posts one FlightTicket to Service1/UpdateFlightTicket.
        /// </summary>
        private RestRequest UpdateFlightTicketRestRequest(FlightTicket ticket)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateFlightTicket", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(ticket);
            return restRequest;
        }

        /// <summary>
        /// Saves a flight ticket; GetFlightTicket reads one back by RecId.
        /// </summary>
        public returnMessage UpdateFlightTicket(FlightTicket ticket)
        {
            RestRequest restRequest = UpdateFlightTicketRestRequest(ticket);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// GET with {RecId} filled from the integer's text.
        /// </summary>
        private RestRequest GetFlightTicketRestRequest(int RecId)
        {
            RestRequest restRequest = new RestRequest("Service1/GetFlightTicket?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Returns a single FlightTicket parsed from a JSON object.
        /// </summary>
        public FlightTicket GetFlightTicket(int RecId)
        {
            RestRequest restRequest = GetFlightTicketRestRequest(RecId);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            FlightTicket returnValue = JsonConvert.DeserializeObject<FlightTicket>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Posts the search request to GetFlightTicketList instead of SearchFlightTickets.
        /// </summary>
        private RestRequest GetFlightTicketListRestRequest(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = new RestRequest("Service1/GetFlightTicketList", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns FlightTicketObject entries rather than search results, under the 720000 ms
        /// timeout.
        /// </summary>
        public List<FlightTicketObject> GetFlightTicketList(FlightTicketSearchRequest request)
        {
            RestRequest restRequest = GetFlightTicketListRestRequest(request);
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<FlightTicketObject> returnValue = JsonConvert.DeserializeObject<List<FlightTicketObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Parameterless GET under Service2.
        /// </summary>
        private RestRequest GetFlightTicketParameterRestRequest()
        {
            RestRequest restRequest = new RestRequest("Service2/GetFlightTicketParameter", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        /// <summary>
        /// Returns the flag the service sends as a JSON boolean: a body of true gives true, and
        /// false gives false.
        /// </summary>
        public bool GetFlightTicketParameter()
        {
            RestRequest restRequest = GetFlightTicketParameterRestRequest();
            this.Client.Timeout = 720000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            // The body must be a bare JSON boolean for JsonConvert to read it straight into bool.
            bool returnValue = JsonConvert.DeserializeObject<bool>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Parameterless GET under Service2.
        /// </summary>
        private RestRequest GetFlightTicketRegionsRestRequest()
        {
            RestRequest restRequest = new RestRequest("Service2/GetFlightTicketRegions", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        /// <summary>
        /// Fetches the flight ticket regions with a shorter wait than the search and report calls.
        /// </summary>
        public List<FlightTicketRegion> GetFlightTicketRegions()
        {
            RestRequest restRequest = GetFlightTicketRegionsRestRequest();
            // 320000 ms is 320 seconds, about 5 minutes 20 seconds. Client is shared and the value
            // is not restored, so a later call that sets no timeout, such as UpdateFlightTicket,
            // now waits 320 seconds even if a 720000 method ran before.
            this.Client.Timeout = 320000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<FlightTicketRegion> returnValue = JsonConvert.DeserializeObject<List<FlightTicketRegion>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Parameterless GET under Service2 that differs from the regions request only in its path.
        /// </summary>
        private RestRequest GetFlightTicketCountriesRestRequest()
        {
            RestRequest restRequest = new RestRequest("Service2/GetFlightTicketCountries", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }

        /// <summary>
        /// Countries are parsed into the same FlightTicketRegion element type as regions, so the
        /// service's country JSON has to fit that type's properties.
        /// </summary>
        public List<FlightTicketRegion> GetFlightTicketCountries()
        {
            RestRequest restRequest = GetFlightTicketCountriesRestRequest();
            // Same 320000 ms setting as GetFlightTicketRegions, kept on Client after the call.
            this.Client.Timeout = 320000;
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            List<FlightTicketRegion> returnValue = JsonConvert.DeserializeObject<List<FlightTicketRegion>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Posts a RegionsDuration body to Service1/UpdateRegionsDuration.
        /// </summary>
        private RestRequest UpdateRegionsDurationRestRequest(RegionsDuration regionsDuration)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateRegionsDuration", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(regionsDuration);
            return restRequest;
        }

        /// <summary>
        /// Saves region durations and returns the service's returnMessage. It sets no timeout of
        /// its own, so after GetFlightTicketRegions or GetFlightTicketCountries it runs with 320000
        /// ms.
        /// </summary>
        public returnMessage UpdateRegionsDuration(RegionsDuration regionsDuration)
        {
            RestRequest restRequest = UpdateRegionsDurationRestRequest(regionsDuration);
            IRestResponse response = this.Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                this.HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }

    }
}
