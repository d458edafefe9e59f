/*
 * Wraps a set of server endpoints as blocking calls on the shared Client of this partial class.
 * The endpoints cover region durations, temporary reservations and integration service config,
 * manifest tickets and ticket cost, hotel balances and payments, prime invoices, virtual payments,
 * translations and user languages, and ticket flags. Each endpoint is split in two: a private
 * builder creates a RestRequest with its route, HTTP verb, URL segments and JSON body, and a
 * public method runs that request, passes any non-200 response to HandleError, then parses
 * response.Content with Newtonsoft into the return type. The only shared state touched is Client,
 * whose Timeout several methods raise and never restore.
 */
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Методы из RestClient

        /// <summary>
        /// Builds a GET whose query string is written into the resource template; AddUrlSegment
        /// later replaces {mainId} and {regionId} with the argument values, so no separate query
        /// parameters are added.
        /// </summary>
        private RestRequest GetRegionsDurationListRestRequest(Int32 mainId, Int32 regionId)
        {
            // The DataFormat.Xml given to the constructor is overwritten on the next line, so JSON
            // is the request format that takes effect here and in every builder below that repeats
            // this pattern.
            var restRequest = new RestRequest("Service1/GetRegionsDurationList?mainId={mainId}&regionId={regionId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            // Assigned for uniformity with the POST builders; this GET never calls AddBody, so the
            // serializer has nothing to write.
            restRequest.JsonSerializer = new JsonSerializer();
            // Int32.ToString() gives plain digits, so a mainId of 42 puts the text 42 into the
            // {mainId} slot.
            restRequest.AddUrlSegment("mainId", mainId.ToString());
            restRequest.AddUrlSegment("regionId", regionId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Runs the request on the shared Client with whatever Timeout it currently holds, which
        /// may be 720000 if a long-running method ran earlier. The response body is parsed as a
        /// JSON array of RegionsDuration.
        /// </summary>
        public List<RegionsDuration> GetRegionsDurationList(Int32 mainId, Int32 regionId)
        {
            var restRequest = GetRegionsDurationListRestRequest(mainId, regionId);
            var response = Client.Execute(restRequest);
            // Only an exact 200 OK skips HandleError; any other status, including 201 or 204, is
            // passed to it. If HandleError returns instead of throwing, control falls through and
            // the body is still parsed.
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            // Newtonsoft works on the raw Content string, independent of the request format chosen
            // above, so the server's reply must be JSON even though the constructor names XML.
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<RegionsDuration>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// POSTs the whole IntegrationServiceConfig as the body. The same config type is read by
        /// GetIntegrationServiceConfig and written by UpdateIntegrationServiceConfig.
        /// </summary>
        private RestRequest GetJuniperReservationsRestRequest(IntegrationServiceConfig serviceConfig)
        {
            var restRequest = new RestRequest("Integratiion/GetJuniperReservations", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // AddBody is called after RequestFormat and JsonSerializer are set. RestSharp picks
            // the serializer from RequestFormat when the body is added, so reversing these steps
            // would serialize with the XML setting instead.
            restRequest.AddBody(serviceConfig);
            return restRequest;
        }
        public List<TempReservation> GetJuniperReservations(IntegrationServiceConfig serviceConfig)
        {
            var restRequest = GetJuniperReservationsRestRequest(serviceConfig);
            // 720000 is in milliseconds: 720000 / 1000 = 720 s, which is 12 minutes. It is set on
            // the shared Client rather than on the request, so every later call through this
            // Client keeps the longer limit, including methods that never set it themselves.
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TempReservation>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// The ids list becomes a JSON array body; for example, the two ids a and b are sent as
        /// ["a","b"], and an empty list is sent as [].
        /// </summary>
        private RestRequest GetTempJuniperRestRequest(List<String> ids)
        {
            var restRequest = new RestRequest("Integratiion/GetTempJuniper", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(ids);
            return restRequest;
        }
        /// <summary>
        /// Returns the temporary reservations the server matches to the posted ids, parsed from a
        /// JSON array. It raises the shared timeout the same way GetJuniperReservations does.
        /// </summary>
        public List<TempReservation> GetTempJuniper(List<String> ids)
        {
            var restRequest = GetTempJuniperRestRequest(ids);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TempReservation>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// A parameterless GET with no body, so the JsonSerializer set here has nothing to
        /// serialize.
        /// </summary>
        private RestRequest GetAllTempJuniperRestRequest()
        {
            var restRequest = new RestRequest("Integratiion/GetAllTempJuniper", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        /// <summary>
        /// Fetches every temporary reservation in one response under the 12-minute client timeout,
        /// with no paging or filter sent from this side.
        /// </summary>
        public List<TempReservation> GetAllTempJuniper()
        {
            var restRequest = GetAllTempJuniperRestRequest();
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TempReservation>>(response.Content);
            return responseResult;
        }


        /// <summary>
        /// The whole _Temp object is posted as JSON. AddBody serializes it at this point, so
        /// changes made to _Temp after the request is built are not sent.
        /// </summary>
        private RestRequest CorrectJuniperReservationRestRequest(TempReservation _Temp)
        {
            var restRequest = new RestRequest("Integratiion/CorrectJuniperReservation", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(_Temp);
            return restRequest;
        }
        /// <summary>
        /// The result is a new TempReservation parsed from the response, not the _Temp argument.
        /// Nothing here writes back into _Temp, so callers must use the returned object to see what
        /// the server returned.
        /// </summary>
        public TempReservation CorrectJuniperReservation(TempReservation _Temp)
        {
            var restRequest = CorrectJuniperReservationRestRequest(_Temp);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<TempReservation>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Posts the edited config back; the body has the same type that
        /// GetIntegrationServiceConfig returns, so a fetched config can be changed and sent back
        /// unchanged in shape.
        /// </summary>
        private RestRequest UpdateIntegrationServiceConfigRestRequest(IntegrationServiceConfig config)
        {
            var restRequest = new RestRequest("Integratiion/UpdateIntegrationServiceConfig", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(config);
            return restRequest;
        }
        /// <summary>
        /// Unlike the reservation calls, this one leaves Client.Timeout as it is. Whatever success
        /// or failure the server reports inside a 200 reply is carried only in the returned
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateIntegrationServiceConfig(IntegrationServiceConfig config)
        {
            var restRequest = UpdateIntegrationServiceConfigRestRequest(config);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Name is already a string, so it is passed straight into the {Name} segment with no
        /// conversion.
        /// </summary>
        private RestRequest GetIntegrationServiceConfigRestRequest(String Name)
        {
            var restRequest = new RestRequest("Integratiion/GetIntegrationServiceConfig?Name={Name}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("Name", Name);
            return restRequest;
        }
        /// <summary>
        /// Returns a single IntegrationServiceConfig object parsed from the body, not a list.
        /// </summary>
        public IntegrationServiceConfig GetIntegrationServiceConfig(String Name)
        {
            var restRequest = GetIntegrationServiceConfigRestRequest(Name);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<IntegrationServiceConfig>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// FlightDateId is converted with ToString() and placed in the query; the server decides
        /// which tickets belong to that flight date.
        /// </summary>
        private RestRequest GetTicketsForManifestRestRequest(Int32 FlightDateId)
        {
            var restRequest = new RestRequest("Service1/GetTicketsForManifest?FlightDateId={FlightDateId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("FlightDateId", FlightDateId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Parses a JSON array of FlightTicket and runs under whatever timeout the shared Client
        /// has at the time.
        /// </summary>
        public List<FlightTicket> GetTicketsForManifest(Int32 FlightDateId)
        {
            var restRequest = GetTicketsForManifestRestRequest(FlightDateId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FlightTicket>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// actionDate is sent as text formatted with this class's DateFormat pattern, so only the
        /// date and time parts that pattern includes reach the server.
        /// </summary>
        private RestRequest CalculateFlightTicketCostRestRequest(DateTime actionDate)
        {
            var restRequest = new RestRequest("Service1/CalculateFlightTicketCost?actionDate={actionDate}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The formatted text must be something the server can parse back into a date; changing
            // DateFormat changes this query value and every other one in this class that uses it.
            restRequest.AddUrlSegment("actionDate", actionDate.ToString(DateFormat));
            return restRequest;
        }
        /// <summary>
        /// Although this is a GET, the server's outcome is returned as a returnMessage rather than
        /// as data.
        /// </summary>
        public returnMessage CalculateFlightTicketCost(DateTime actionDate)
        {
            var restRequest = CalculateFlightTicketCostRestRequest(actionDate);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// One of three builders that post the same OperatorBalanceRequest type to different
        /// Service1 routes. Each builder serializes the request on its own, so one request object
        /// can be reused for all three calls.
        /// </summary>
        private RestRequest GetHotelBalanceRestRequest(OperatorBalanceRequest reportRequest)
        {
            var restRequest = new RestRequest("Service1/GetHotelBalance", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(reportRequest);
            return restRequest;
        }
        /// <summary>
        /// Returns the balance rows as a list of OperatorBalanceObject, under the raised 12-minute
        /// client timeout.
        /// </summary>
        public List<OperatorBalanceObject> GetHotelBalance(OperatorBalanceRequest reportRequest)
        {
            var restRequest = GetHotelBalanceRestRequest(reportRequest);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OperatorBalanceObject>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Posts a HotelPayment as the body; GetHotelPayment returns the same type, so a payment
        /// read by RecId can be edited and posted back.
        /// </summary>
        private RestRequest UpdateHotelPaymentRestRequest(HotelPayment payment)
        {
            var restRequest = new RestRequest("Service1/UpdateHotelPayment", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(payment);
            return restRequest;
        }
        /// <summary>
        /// Runs without changing the timeout, so it inherits the limit left on Client by any
        /// earlier balance or reservation call.
        /// </summary>
        public returnMessage UpdateHotelPayment(HotelPayment payment)
        {
            var restRequest = UpdateHotelPaymentRestRequest(payment);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Same OperatorBalanceRequest body as GetHotelBalanceRestRequest, posted to the payments
        /// route instead.
        /// </summary>
        private RestRequest GetHotelBalancePaymentsRestRequest(OperatorBalanceRequest request)
        {
            var restRequest = new RestRequest("Service1/GetHotelBalancePayments", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Returns payment rows as OperatorBalancePayment, a different element type from the
        /// balance rows even though the request is the same.
        /// </summary>
        public List<OperatorBalancePayment> GetHotelBalancePayments(OperatorBalanceRequest request)
        {
            var restRequest = GetHotelBalancePaymentsRestRequest(request);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OperatorBalancePayment>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Same request body again, posted to the reservations route.
        /// </summary>
        private RestRequest GetHotelBalanceReservationsRestRequest(OperatorBalanceRequest request)
        {
            var restRequest = new RestRequest("Service1/GetHotelBalanceReservations", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Returns reservation rows as OperatorBalanceReservation under the raised client timeout.
        /// </summary>
        public List<OperatorBalanceReservation> GetHotelBalanceReservations(OperatorBalanceRequest request)
        {
            var restRequest = GetHotelBalanceReservationsRestRequest(request);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OperatorBalanceReservation>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// RecId is placed in the query, so this read needs no body and uses GET.
        /// </summary>
        private RestRequest GetHotelPaymentRestRequest(Int32 RecId)
        {
            var restRequest = new RestRequest("Service1/GetHotelPayment?RecId={RecId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Returns one HotelPayment object rather than a list.
        /// </summary>
        public HotelPayment GetHotelPayment(Int32 RecId)
        {
            var restRequest = GetHotelPaymentRestRequest(RecId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<HotelPayment>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Posts an OperatorBalanceRequest but, unlike GetHotelBalancePayments, expects
        /// HotelPayment objects back.
        /// </summary>
        private RestRequest GetHotelPaymentsRestRequest(OperatorBalanceRequest request)
        {
            var restRequest = new RestRequest("Service1/GetHotelPayments", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Sets the shared timeout to 720000 ms before the call, like the other list reads that
        /// take an OperatorBalanceRequest.
        /// </summary>
        public List<HotelPayment> GetHotelPayments(OperatorBalanceRequest request)
        {
            var restRequest = GetHotelPaymentsRestRequest(request);
            this.Client.Timeout = 720000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<HotelPayment>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Sends a HotelPaymentUpdateObject as one body, so all changes travel in a single POST.
        /// </summary>
        private RestRequest UpdateHotelPaymentListRestRequest(HotelPaymentUpdateObject updateObject)
        {
            var restRequest = new RestRequest("Service1/UpdateHotelPaymentList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(updateObject);
            return restRequest;
        }
        /// <summary>
        /// Returns the server's single returnMessage for the whole update object, not one message
        /// per payment.
        /// </summary>
        public returnMessage UpdateHotelPaymentList(HotelPaymentUpdateObject updateObject)
        {
            var restRequest = UpdateHotelPaymentListRestRequest(updateObject);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// ResDetailId goes into the query string; the reply is one PrimeInvoiceContainer.
        /// </summary>
        private RestRequest GetPrimeInvoiceRestRequest(Int32 ResDetailId)
        {
            var restRequest = new RestRequest("Service1/GetPrimeInvoice?ResDetailId={ResDetailId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("ResDetailId", ResDetailId.ToString());
            return restRequest;
        }
        /// <summary>
        /// The container returned here has the same type that UpdatePrimeInvoice posts, allowing a
        /// fetch, edit and post cycle.
        /// </summary>
        public PrimeInvoiceContainer GetPrimeInvoice(Int32 ResDetailId)
        {
            var restRequest = GetPrimeInvoiceRestRequest(ResDetailId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<PrimeInvoiceContainer>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Posts the whole PrimeInvoiceContainer as JSON, serialized when AddBody runs.
        /// </summary>
        private RestRequest UpdatePrimeInvoiceRestRequest(PrimeInvoiceContainer container)
        {
            var restRequest = new RestRequest("Service1/UpdatePrimeInvoice", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(container);
            return restRequest;
        }
        public returnMessage UpdatePrimeInvoice(PrimeInvoiceContainer container)
        {
            var restRequest = UpdatePrimeInvoiceRestRequest(container);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Uses the Tour route prefix instead of Service1 and posts the filter object as the body.
        /// </summary>
        private RestRequest GetVirtualPaymentListRestRequest(VirtualPaymentFilter filter)
        {
            var restRequest = new RestRequest("Tour/GetVirtualPaymentList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);
            return restRequest;
        }
        /// <summary>
        /// Does not raise the timeout, so a large result must arrive within whatever limit Client
        /// currently has.
        /// </summary>
        public List<VirtualPaymentDTO> GetVirtualPaymentList(VirtualPaymentFilter filter)
        {
            var restRequest = GetVirtualPaymentListRestRequest(filter);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<VirtualPaymentDTO>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// A parameterless GET for the full list of translation keys.
        /// </summary>
        private RestRequest GetTranslationsRestRequest()
        {
            var restRequest = new RestRequest("Service1/GetTranslations", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        public List<TranslationKey> GetTranslations()
        {
            var restRequest = GetTranslationsRestRequest();
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TranslationKey>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// A parameterless GET for the list of user languages.
        /// </summary>
        private RestRequest GetUserLanguagesRestRequest()
        {
            var restRequest = new RestRequest("Service1/GetUserLanguages", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        public List<UserLanguage> GetUserLanguages()
        {
            var restRequest = GetUserLanguagesRestRequest();
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UserLanguage>>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Posts one UserLanguage as the body.
        /// </summary>
        private RestRequest UpdateUserLanguageRestRequest(UserLanguage language)
        {
            var restRequest = new RestRequest("Service1/UpdateUserLanguage", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(language);
            return restRequest;
        }
        public returnMessage UpdateUserLanguage(UserLanguage language)
        {
            var restRequest = UpdateUserLanguageRestRequest(language);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// The parameter named language is a TranslationKey, and that key object is what gets
        /// posted.
        /// </summary>
        private RestRequest UpdateTranslationKeyRestRequest(TranslationKey language)
        {
            var restRequest = new RestRequest("Service1/UpdateTranslationKey", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(language);
            return restRequest;
        }
        public returnMessage UpdateTranslationKey(TranslationKey language)
        {
            var restRequest = UpdateTranslationKeyRestRequest(language);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Mixes a query value and a body on one POST: isCame goes into the URL and the ids go into
        /// the JSON body.
        /// </summary>
        private RestRequest UpdateInfoCustomerIsCameRestRequest(Boolean isCame, List<Int32> ids)
        {
            var restRequest = new RestRequest("Tour/UpdateInfoCustomerIsCame?IsCame={isCame}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // Boolean.ToString() yields "True" or "False", so true sends IsCame=True in the URL.
            restRequest.AddUrlSegment("isCame", isCame.ToString());
            restRequest.AddBody(ids);
            return restRequest;
        }
        /// <summary>
        /// One call applies the same isCame value to every id in the list, and one returnMessage
        /// comes back for the whole batch.
        /// </summary>
        public returnMessage UpdateInfoCustomerIsCame(Boolean isCame, List<Int32> ids)
        {
            var restRequest = UpdateInfoCustomerIsCameRestRequest(isCame, ids);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }




        /// <summary>
        /// Same shape as the IsCame builder: the Envelope flag is sent in the query and the ticket
        /// ids in the body.
        /// </summary>
        private RestRequest UpdateTicketEnvelopeRestRequest(Boolean Envelope, List<Int32> TicketRecIdList)
        {
            var restRequest = new RestRequest("Tour/UpdateTicketEnvelope?Envelope={Envelope}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("Envelope", Envelope.ToString());
            restRequest.AddBody(TicketRecIdList);
            return restRequest;
        }
        /// <summary>
        /// Sets one Envelope value across all the listed tickets in a single request.
        /// </summary>
        public returnMessage UpdateTicketEnvelope(Boolean Envelope, List<Int32> TicketRecIdList)
        {
            var restRequest = UpdateTicketEnvelopeRestRequest(Envelope, TicketRecIdList);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Carries two query values, the Accounting flag and accDate, plus the ticket ids as a JSON
        /// body.
        /// </summary>
        private RestRequest UpdateTicketAccountingRestRequest(Boolean Accounting, DateTime accDate, List<Int32> TicketRecIdList)
        {
            var restRequest = new RestRequest("Tour/UpdateTicketAccounting?Accounting={Accounting}&accDate={accDate}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("Accounting", Accounting.ToString());
            // accDate uses the same DateFormat pattern as CalculateFlightTicketCost, so both
            // endpoints receive dates in one text layout.
            restRequest.AddUrlSegment("accDate", accDate.ToString(DateFormat));
            restRequest.AddBody(TicketRecIdList);
            return restRequest;
        }
        /// <summary>
        /// Applies the same flag and date to every ticket id in the list and returns a single
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTicketAccounting(Boolean Accounting, DateTime accDate, List<Int32> TicketRecIdList)
        {
            var restRequest = UpdateTicketAccountingRestRequest(Accounting, accDate, TicketRecIdList);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) this.HandleError(response);
            var responseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return responseResult;
        }

        /// <summary>
        /// Builds a POST with the Pending flag rendered as "True" or "False" in the query and the
        /// ticket ids serialized as a JSON array body.
        /// </summary>
        private RestRequest UpdateTicketPendingRestRequest(Boolean Pending, List<Int32> TicketRecIdList)
        {
            var restRequest = new RestRequest("Tour/UpdateTicketPending?Pending={Pending}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("Pending", Pending.ToString());
            restRequest.AddBody(TicketRecIdList);
            return restRequest;
        }


        #endregion

    }
}
