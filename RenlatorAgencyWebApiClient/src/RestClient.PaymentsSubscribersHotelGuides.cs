/*
 * Turns a set of remote service endpoints into typed calls on the shared Client. Each public
 * method pairs with a private builder that makes a RestRequest for a fixed resource path. The
 * builder either fills URL placeholders with AddUrlSegment or attaches a JSON body with AddBody,
 * then returns the request. The public method runs it synchronously with Client.Execute, passes
 * any non-200 response to HandleError, and turns response.Content into the result type with
 * JsonConvert. UpdateReservationStopSaleAsync is the one exception: it awaits the body text and
 * hands the result to a callback instead of returning it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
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
          /// <summary>
          /// Builds a PUT to Tour/UpdateePaymentTicket with the ticket as its body. The object
          /// initializer runs after the constructor, so RequestFormat = Json replaces the Xml
          /// format passed to the constructor. AddBody is called afterwards, so the body is written
          /// as JSON with the serializer assigned in the initializer. Every builder in this class
          /// repeats this order, and calling AddBody before the format is set would change how the
          /// body is written.
          /// </summary>
          private RestRequest UpdateePaymentTicketRequest(ePaymentTicket oePaymentTicket)
        {
            RestRequest request = new RestRequest("Tour/UpdateePaymentTicket", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddBody(oePaymentTicket);
            return request;
        }
        /// <summary>
        /// Posts a card payment and reads back a PaymentResult. The status test compares only
        /// against 200 OK, so any other code, even another 2xx such as 201 or 204, is passed to
        /// HandleError. Deserialization below runs only when HandleError returns normally.
        /// </summary>
        public PaymentResult PaymentWithCreditCard(PaymentRequest request)
        {
            RestRequest restRequest = PaymentWithCreditCardRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // JsonConvert is called without settings here and in every synchronous method, so the
            // response must match Json.NET's default naming and date handling.
            PaymentResult result = JsonConvert.DeserializeObject<PaymentResult>(response.Content);
            return result;
        }

        private RestRequest PaymentWithCreditCardRequest(PaymentRequest request)
        {
            RestRequest restRequest = new RestRequest("Tour/PaymentWithCreditCard", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Sends the ticket ids as a JSON array in the body of a PUT; for example, ids 5 and 9 go
        /// out as [5,9]. Returns the tickets the server lists; a body of JSON null yields a null
        /// list rather than an empty one.
        /// </summary>
        public List<ePaymentTicket> GetePaymentTickets(List<int> TicketId)
        {
            RestRequest restRequest = GetePaymentTicketsRequest(TicketId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<ePaymentTicket> result = JsonConvert.DeserializeObject<List<ePaymentTicket>>(response.Content);
            return result;
        }

        private RestRequest GetePaymentTicketsRequest(List<int> TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetePaymentTickets", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddBody(TicketId);
            return request;
        }


        /// <summary>
        /// Reads the records for a date range carried in the query string, so this GET has no body.
        /// </summary>
        public List<B2CInformation> GetB2CInformation(DateTime begin, DateTime end)
        {
            RestRequest request = GetB2CInformationRequest(begin, end);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<B2CInformation> result = JsonConvert.DeserializeObject<List<B2CInformation>>(response.Content);
            return result;
        }
     
        private RestRequest GetB2CInformationRequest(DateTime begin, DateTime end)
        {
            RestRequest request = new RestRequest("Tour/GetB2CInformation?begin={begin}&end={end}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // AddUrlSegment replaces the {begin} token. nameof keeps the key equal to the
            // parameter name, so renaming the parameter also requires changing the template. Both
            // dates are rendered with the class's DateFormat, so any part of the DateTime that
            // format omits is not sent.
            request.AddUrlSegment(nameof(begin), begin.ToString(DateFormat));
            request.AddUrlSegment(nameof(end), end.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Sends one record as a PUT body and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateB2CInformation(B2CInformation oB2CInformation)
        {
            RestRequest request = UpdateB2CInformationRequest(oB2CInformation);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        private RestRequest UpdateB2CInformationRequest(B2CInformation oB2CInformation)
        {
            // The ?B2CInformation suffix has no braces, so no segment replaces it and it is sent
            // literally. The record itself travels only in the JSON body.
            RestRequest restRequest = new RestRequest("Tour/UpdateB2CInformation?B2CInformation", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(oB2CInformation);
            return restRequest;
        }
     
        /// <summary>
        /// Builds a PUT on the service2 route with the order id in the query string and no body.
        /// The id is inserted exactly as given.
        /// </summary>
        private RestRequest UpdateReservationStatusRequest(string orderId)
        {
            RestRequest request = new RestRequest("service2/UpdateReservationStatus?orderId={orderId}", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment(nameof(orderId), orderId);
            return request;
        }
        /// <summary>
        /// Runs the status update built above and reads the reply as a returnMessage.
        /// </summary>
        public returnMessage UpdateReservationStatus(string orderId)
        {
            RestRequest request = UpdateReservationStatusRequest(orderId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Puts the e-mail address into the query string of a PUT with no body. AddSubscriber below
        /// is the caller.
        /// </summary>
        private RestRequest AddSubscriberRequest(string email)
        {
            RestRequest request = new RestRequest("service2/AddSubscriber?email={email}", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment(nameof(email), email);
            return request;
        }


        /// <summary>
        /// Fetches the whole subscriber list in one GET to the Service1 route; there are no
        /// parameters or paging.
        /// </summary>
        public List<Subscriber> GetSubscribers()
        {
            RestRequest request = GetSubscribersRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<Subscriber> result = JsonConvert.DeserializeObject<List<Subscriber>>(response.Content);
            return result;
        }

        private RestRequest GetSubscribersRequest()
        {
            RestRequest request = new RestRequest("Service1/GetSubscribers", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            return request;
        }

        /// <summary>
        /// Uses the builder declared earlier; in C#, the order of member declarations does not
        /// affect calls.
        /// </summary>
        public returnMessage AddSubscriber(string email)
        {
            RestRequest request = AddSubscriberRequest(email);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }


        /// <summary>
        /// Sends the guide hotel as a JSON PUT body and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateGuideHotel(GuideHotel oGuideHotel)
        {
            RestRequest request = UpdateGuideHotelRequest(oGuideHotel);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        private RestRequest UpdateGuideHotelRequest(GuideHotel oGuideHotel)
        {
            RestRequest restRequest = new RestRequest("Tour/UpdateGuideHotel", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(oGuideHotel);
            return restRequest;
        }


        /// <summary>
        /// Lists guide hotels for one RecId.
        /// </summary>
        public List<GuideHotel> GetGuideHotelList(int RecId)
        {
            RestRequest request = GetGuideHotelListRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<GuideHotel> result = JsonConvert.DeserializeObject<List<GuideHotel>>(response.Content);
            return result;
        }

        private RestRequest GetGuideHotelListRequest(int RecId)
        {
            RestRequest request = new RestRequest("Tour/GetGuideHotelList?RecId={RecId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // The integer is converted to text before substitution; for example, RecId 42 gives
            // Tour/GetGuideHotelList?RecId=42.
            request.AddUrlSegment(nameof(RecId), RecId.ToString());
            return request;
        }

        /// <summary>
        /// Sends the commission object as a PUT body and reads back a returnMessage.
        /// </summary>
        public returnMessage UpdateTicketCommission(TicketCommission oTicketCommission)
        {
            RestRequest restRequest = UpdateTicketCommissionRequest(oTicketCommission);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        private RestRequest UpdateTicketCommissionRequest(TicketCommission oTicketCommission)
        {
            // This path begins with lower-case tour, unlike the Tour routes above. It is sent
            // exactly as written.
            RestRequest request = new RestRequest("tour/UpdateTicketCommission", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddBody(oTicketCommission);
            return request;
        }


        /// <summary>
        /// Unlike most readers here, this one returns a single object. A body of JSON null
        /// therefore yields a null TicketCommission.
        /// </summary>
        public TicketCommission GetTicketCommission(int RecId)
        {
            RestRequest restRequest = GetTicketCommissionRequest(RecId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            TicketCommission result = JsonConvert.DeserializeObject<TicketCommission>(response.Content);
            return result;
        }

        private RestRequest GetTicketCommissionRequest(int RecId)
        {
            RestRequest request = new RestRequest("tour/GetTicketCommission?RecId={RecId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment(nameof(RecId), RecId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the response body parsed as a DateTime. DateTime is a value type, so a body of
        /// JSON null cannot be converted and Json.NET throws instead of returning a value.
        /// </summary>
        public DateTime GetLastSaleDate(string voucher)
        {
            RestRequest restRequest = GetLastSaleDateRequest(voucher);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            return JsonConvert.DeserializeObject<DateTime>(response.Content);
        }

        private RestRequest GetLastSaleDateRequest(string voucher)
        {
            RestRequest request = new RestRequest("report/GetLastSaleDate?voucher={voucher}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // Calling ToString on a string returns the same text. For a null voucher it throws
            // NullReferenceException before the request is sent.
            request.AddUrlSegment(nameof(voucher), voucher.ToString());
            return request;
        }

        /// <summary>
        /// Both UpdateReservationStopSale and UpdateReservationStopSaleAsync use this builder, so
        /// changes to the path or body reach both.
        /// </summary>
        private RestRequest UpdateReservationStopSaleRequest(ReservationStopSaleRequest request)
        {
            RestRequest restRequest = new RestRequest("reservation/UpdateReservationStopSale", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// The synchronous form: posts the stop-sale request, checks the status, and returns the
        /// parsed returnMessage.
        /// </summary>
        public returnMessage UpdateReservationStopSale(ReservationStopSaleRequest request)
        {
            RestRequest restRequest = UpdateReservationStopSaleRequest(request);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Because the method is async void, control returns to the caller at the first await. The
        /// result reaches the caller only through success, and the caller cannot await completion
        /// or catch exceptions thrown after the await.
        /// </summary>
        public async void UpdateReservationStopSaleAsync(ReservationStopSaleRequest request, Action<returnMessage> success)
        {
            RestRequest req = UpdateReservationStopSaleRequest(request);
            // GetContentAsync yields only the body text. No status code is examined, so an error
            // body is parsed the same way as a success body.
            string cnt = await Client.GetContentAsync(req);
            // Uses the class's JsonSerializerSettings, unlike the synchronous methods, which parse
            // with Json.NET defaults.
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(cnt,JsonSerializerSettings);
            // The callback runs only after the response has arrived and been parsed. A null
            // success throws here, after the request has already been sent.
            success(result);
        }

        /// <summary>
        /// Posts the list of record ids as a JSON array; an empty list is sent as [].
        /// </summary>
        private RestRequest GetContractsPeriodRestRequest(List<int> RecId)
        {
            RestRequest restRequest = new RestRequest("Contract/GetContractsPeriod", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(RecId);
            return restRequest;
        }

        /// <summary>
        /// Returns one ContractPeriod entry per item the server returns, parsed from the JSON
        /// array.
        /// </summary>
        public List<ContractPeriod> GetContractsPeriod(List<int> RecId)
        {
            RestRequest request = GetContractsPeriodRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<ContractPeriod> result = JsonConvert.DeserializeObject<List<ContractPeriod>>(response.Content);
            return result;
        }

        /// <summary>
        /// Posts the filter as a JSON body to the forecast report route. The same filter type feeds
        /// GetVehicleCostReport below.
        /// </summary>
        private RestRequest GetVehicleForeCastReportRestRequest(VehicleCostFilter filter)
        {
            RestRequest restRequest = new RestRequest("Report/GetVehicleForeCastReport", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(filter);
            return restRequest;
        }

        /// <summary>
        /// Runs the forecast request and parses the array of VehicleForeCastReport rows.
        /// </summary>
        public List<VehicleForeCastReport> GetVehicleForeCastReport(VehicleCostFilter filter)
        {
            RestRequest request = GetVehicleForeCastReportRestRequest(filter);
            var response = Client.Execute(request);
            
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<VehicleForeCastReport> result = JsonConvert.DeserializeObject<List<VehicleForeCastReport>>(response.Content);
            return result;
        }

        /// <summary>
        /// Same body as the forecast builder, sent to the cost report route instead.
        /// </summary>
        private RestRequest GetVehicleCostReportRestRequest(VehicleCostFilter filter)
        {
            RestRequest restRequest = new RestRequest("Report/GetVehicleCostReport", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(filter);
            return restRequest;
        }

        /// <summary>
        /// Runs the cost report request and parses the array of VehicleCostReport rows.
        /// </summary>
        public List<VehicleCostReport> GetVehicleCostReport(VehicleCostFilter filter)
        {
            RestRequest request = GetVehicleCostReportRestRequest(filter);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<VehicleCostReport> result = JsonConvert.DeserializeObject<List<VehicleCostReport>>(response.Content);
            return result;
        }

        /// <summary>
        /// Fills five query placeholders: two arrival bounds, two departure bounds, and the
        /// operator id. Each key comes from nameof, so it matches its {token} only while the
        /// parameter names match the template.
        /// </summary>
        private RestRequest GetTextFlightsRestRequest(DateTime ArrBegin, DateTime ArrEnd, DateTime DepBegin, DateTime DepEnd,int opId)
        {
            RestRequest restRequest = new RestRequest("Report/GetTextFlights?ArrBegin={ArrBegin}&ArrEnd={ArrEnd}&DepBegin={DepBegin}&DepEnd={DepEnd}&opId={opId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddUrlSegment(nameof(ArrBegin), ArrBegin.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(ArrEnd), ArrEnd.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(DepBegin), DepBegin.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(DepEnd), DepEnd.ToString(DateFormat));
            // The operator id is written as plain integer text; for example, opId 3 gives opId=3.
            restRequest.AddUrlSegment(nameof(opId), opId.ToString());
            return restRequest;
        }

        /// <summary>
        /// Runs the flight query and parses the array of TextFlight rows.
        /// </summary>
        public List<TextFlight> GetTextFlights(DateTime ArrBegin, DateTime ArrEnd, DateTime DepBegin, DateTime DepEnd, int opId)
        {
            RestRequest request = GetTextFlightsRestRequest(ArrBegin, ArrEnd, DepBegin, DepEnd, opId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<TextFlight> result = JsonConvert.DeserializeObject<List<TextFlight>>(response.Content);
            return result;
        }

        /// <summary>
        /// nameof(Type) gives the text Type whichever symbol it binds to, which matches the {Type}
        /// token in the template.
        /// </summary>
        private RestRequest GetOperatorCountsByTVehicleRestRequest(int TVId, int Type)
        {
            RestRequest restRequest = new RestRequest("Report/GetOperatorCountsByTVehicle?TVId={TVId}&Type={Type}", Method.GET, DataFormat.Xml) 
            { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddUrlSegment(nameof(TVId), TVId.ToString());
            restRequest.AddUrlSegment(nameof(Type), Type.ToString());
            return restRequest;
        }

        /// <summary>
        /// Runs the count query for one vehicle id and type, and parses the array of
        /// OperationOperators.
        /// </summary>
        public List<OperationOperators> GetOperatorCountsByTVehicle(int TVId, int Type)
        {
            RestRequest request = GetOperatorCountsByTVehicleRestRequest(TVId, Type);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<OperationOperators> result = JsonConvert.DeserializeObject<List<OperationOperators>>(response.Content);
            return result;
        }

        /// <summary>
        /// Sends the invoice ids as a JSON array in a PUT body; a delete is expressed as a PUT, not
        /// an HTTP DELETE.
        /// </summary>
        private RestRequest DeleteFuelInvoiceRestRequest(List<int> ids)
        {
            RestRequest restRequest = new RestRequest("Service1/DeleteFuelInvoice", Method.PUT, DataFormat.Xml)
            { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(ids);
            return restRequest;
        }

        /// <summary>
        /// Returns the server's returnMessage for the whole batch of ids.
        /// </summary>
        public returnMessage DeleteFuelInvoice(List<int> ids)
        {
            RestRequest restRequest = DeleteFuelInvoiceRestRequest(ids);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Puts the invoice number in the query string of a PUT with no body.
        /// </summary>
        private RestRequest DeleteVehicleInvoiceRestRequest(string InvoiceNo)
        {
            RestRequest restRequest = new RestRequest("Service1/DeleteVehicleInvoice?InvoiceNo={InvoiceNo}", Method.PUT, DataFormat.Xml)
            { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // On a null InvoiceNo, ToString throws NullReferenceException before the request is
            // sent.
            restRequest.AddUrlSegment(nameof(InvoiceNo), InvoiceNo.ToString());
            return restRequest;
        }

        /// <summary>
        /// Runs the invoice delete and reads the reply as a returnMessage.
        /// </summary>
        public returnMessage DeleteVehicleInvoice(string InvoiceNo)
        {
            RestRequest restRequest = DeleteVehicleInvoiceRestRequest(InvoiceNo);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Four date placeholders, each rendered with DateFormat. All four must be supplied,
        /// because every token in the template is filled.
        /// </summary>
        private RestRequest GetHotelGuideListRestRequest(DateTime begin, DateTime end, DateTime endbegin, DateTime endend)
        {
            RestRequest restRequest = new RestRequest("Service1/GetHotelGuideList?begin={begin}&end={end}&endbegin={endbegin}&endend={endend}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddUrlSegment(nameof(begin), begin.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(end), end.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(endbegin), endbegin.ToString(DateFormat));
            restRequest.AddUrlSegment(nameof(endend), endend.ToString(DateFormat));
            return restRequest;
        }


        /// <summary>
        /// Runs the four-date query and parses the array of HotelGuide rows.
        /// </summary>
        public List<HotelGuide> GetHotelGuideList(DateTime begin, DateTime end, DateTime endbegin, DateTime endend)
        {
            RestRequest request = GetHotelGuideListRestRequest(begin, end, endbegin, endend);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<HotelGuide> result = JsonConvert.DeserializeObject<List<HotelGuide>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET for the detail rows of one hotel guide, keyed by RecId in the query string.
        /// </summary>
        private RestRequest GetHotelGuideDetailRestRequest(int RecId)
        {
            RestRequest request = new RestRequest("Service1/GetHotelGuideDetail?RecId={RecId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment(nameof(RecId), RecId.ToString());
            return request;
        }

        /// <summary>
        /// Returns a list, so one RecId can produce several detail rows.
        /// </summary>
        public List<HotelGuideDetail> GetHotelGuideDetail(int RecId)
        {
            RestRequest request = GetHotelGuideDetailRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<HotelGuideDetail> result = JsonConvert.DeserializeObject<List<HotelGuideDetail>>(response.Content);
            return result;
        }


        /// <summary>
        /// Posts a single hotel guide as the JSON body.
        /// </summary>
        private RestRequest UpdateHotelGuideRestRequest(HotelGuide hgo)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateHotelGuide", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(hgo);
            return restRequest;
        }

        /// <summary>
        /// Returns the server's returnMessage for the posted guide.
        /// </summary>
        public returnMessage UpdateHotelGuide(HotelGuide hgo)
        {
            RestRequest request = UpdateHotelGuideRestRequest(hgo);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        /// <summary>
        /// Posts the whole detail list in one request, so all rows reach the server in a single
        /// call.
        /// </summary>
        private RestRequest UpdateHotelGuideDetailRestRequest(List<HotelGuideDetail> hgDetail)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateHotelGuideDetail", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(hgDetail);
            return restRequest;
        }

        /// <summary>
        /// One returnMessage covers the entire list.
        /// </summary>
        public returnMessage UpdateHotelGuideDetail(List<HotelGuideDetail> hgDetail)
        {
            RestRequest request = UpdateHotelGuideDetailRestRequest(hgDetail);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Parameterless GET for the default remarks.
        /// </summary>
        private RestRequest GetDefaultRemarkListRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetDefaultRemarkList", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            return request;
        }
        /// <summary>
        /// Returns the remarks parsed from the JSON array in the response.
        /// </summary>
        public List<DefaultRemark> GetDefaultRemarkList()
        {
            RestRequest request = GetDefaultRemarkListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<DefaultRemark> result = JsonConvert.DeserializeObject<List<DefaultRemark>>(response.Content);
            return result;
        }

        /// <summary>
        /// Posts one remark as the JSON body.
        /// </summary>
        private RestRequest UpdateDefaultRemarkRestRequest(DefaultRemark dRemark)
        {
            RestRequest restRequest = new RestRequest("Service1/UpdateDefaultRemark", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            restRequest.AddBody(dRemark);
            return restRequest;
        }

        /// <summary>
        /// Sends the remark and returns the server's returnMessage, following the same status check
        /// and parse steps as the other writers.
        /// </summary>
        public returnMessage UpdateDefaultRemark(DefaultRemark dRemark)
        {
            RestRequest request = UpdateDefaultRemarkRestRequest(dRemark);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
    }
}
