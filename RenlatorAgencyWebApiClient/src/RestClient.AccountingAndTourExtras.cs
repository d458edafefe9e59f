/*
 * Adds synchronous calls to the web API's Contract, Reservation, Integratiion, Report and Tour
 * endpoints. Each public method builds a RestSharp request, runs it through the shared Client and
 * deserializes the response body with JsonConvert into the target type. Most methods pass a non-OK
 * status to HandleError before deserializing, while the rest deserialize whatever body came back.
 * The builders here switch the request format to JSON and attach this project's JsonSerializer, so
 * request bodies follow its default settings.
 */
using Newtonsoft.Json;
using RestSharp;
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
        /// Executes the request from GetContractPacketListRestRequest and returns the list read
        /// from the body. An empty or "null" body deserializes to null rather than to an empty
        /// list.
        /// </summary>
        public List<ContractListPacketReportDto> GetContractPacketList(ContractListPacketFilter filter)
        {
            var request = GetContractPacketListRestRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getContractPacketList = JsonConvert.DeserializeObject<List<ContractListPacketReportDto>>(response.Content);
            return getContractPacketList;

        }
        /// <summary>
        /// AddUrlSegment fills the placeholders in the resource, so contractId 5 and operatorId 7
        /// give Contract/GetContractCalculateOperator?contractId=5&amp;operatorId=7. The
        /// DataFormat.Xml argument is replaced by the RequestFormat assignment that follows.
        /// </summary>
        RestRequest GetContractCalculateOperatorRequest(int contractId, int operatorId)
        {
            var request = new RestRequest("Contract/GetContractCalculateOperator?contractId={contractId}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // Each request gets a new serializer with the default settings of this project's
            // JsonSerializer.
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        public List<ContractCalculateOperator> GetContractCalculateOperator(int contractId, int operatorId)
        {
            var request = GetContractCalculateOperatorRequest(contractId, operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getContractCalculateOperatorList = JsonConvert.DeserializeObject<List<ContractCalculateOperator>>(response.Content);
            return getContractCalculateOperatorList;
        }
        /// <summary>
        /// Public builder: a caller can take this request and execute it on its own instead of
        /// going through UpdateContractCalculateOperator.
        /// </summary>
        public RestRequest UpdateContractCalculateOperatorRequest(List<ContractCalculateOperator> data)
        {
            var request = new RestRequest("Contract/UpdateContractCalculateOperator", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody serializes data at this point using the serializer assigned above, so the
            // format and serializer must be set before this call.
            request.AddBody(data);
            return request;
        }
        /// <summary>
        /// Posts the whole list as one JSON array and returns the server's returnMessage. Under the
        /// default serializer settings, zero or null fields of each item are omitted.
        /// </summary>
        public returnMessage UpdateContractCalculateOperator(List<ContractCalculateOperator> data)
        {
            var request = UpdateContractCalculateOperatorRequest(data);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }
        /// <summary>
        /// The selected rows travel in the POST body rather than in the URL.
        /// </summary>
        RestRequest GetHotelConfirmNoteRequest(SelectedReservationRows filter)
        {
            var request = new RestRequest("Reservation/GetHotelConfirmNote?", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Returns the confirmation notes for the rows sent in the body. A non-OK status goes to
        /// HandleError before deserializing.
        /// </summary>
        public List<ReservationHotelConfirmNote> GetHotelConfirmNote(SelectedReservationRows filter)
        {
            var request = GetHotelConfirmNoteRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getHotelConfirmNote = JsonConvert.DeserializeObject<List<ReservationHotelConfirmNote>>(response.Content);
            return getHotelConfirmNote;
        }
        RestRequest GetCatalogListRequest(CatalogRequest request)
        {
            var restRequest = new RestRequest("Integratiion/GetCatalogList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Posts the catalog request as JSON and returns the contracts read from the reply, after
        /// the usual non-OK check.
        /// </summary>
        public List<XmlContract> GetCatalogList(CatalogRequest request)
        {

            var restRequest = GetCatalogListRequest(request);
            // The timeout is set on Client rather than on this request and is not restored here,
            // so later calls through the same Client keep it too.
            Client.Timeout = 1000000;
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var catalogList = JsonConvert.DeserializeObject<List<XmlContract>>(response.Content);
            return catalogList;
        }
        RestRequest GetReservationDailyAmountRequest(ReservationDailyAmountFilter filter)
        {
            var request = new RestRequest("Report/GetReservationDailyAmount?", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// The filter is posted as JSON and the reply is read as a list of ReservationDailyAmount,
        /// with a non-OK status passed to HandleError first.
        /// </summary>
        public List<ReservationDailyAmount> GetReservationDailyAmount(ReservationDailyAmountFilter filter)
        {
            var request = GetReservationDailyAmountRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getReservationDailyAmount = JsonConvert.DeserializeObject<List<ReservationDailyAmount>>(response.Content);
            return getReservationDailyAmount;
        }

        /// <summary>
        /// There is no StatusCode check here, so whatever body comes back goes straight to
        /// JsonConvert. JsonConvert returns null for an empty body and throws on text that is not
        /// JSON.
        /// </summary>
        public IntegraitonShopVehicle GetShopVehicleForIntegration(DateTime date)
        {
            var request = GetShopVehicleForIntegrationRestRequest(date);
            var response = Client.Execute(request);
            var shopVehicleIntegrationList = JsonConvert.DeserializeObject<IntegraitonShopVehicle>(response.Content);
            return shopVehicleIntegrationList;
        }

        /// <summary>
        /// The date argument is sent as a query parameter, formatted with DateFormat.
        /// </summary>
        RestRequest GetShopVehicleForIntegrationRestRequest(DateTime date)
        {
            var request = new RestRequest("Integratiion/GetShopVehicleForIntegration", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddParameter("date", date.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// Returns one IntegrationAccCustomer object rather than a list, and deserializes the body
        /// without a status check.
        /// </summary>
        public IntegrationAccCustomer GetAccountingCustomers(int TourVehicleId, int ShopId)
        {
            var request = GetAccountingCustomersRestRequest(TourVehicleId, ShopId);
            var response = Client.Execute(request);
            var accCustomersIntegrationList = JsonConvert.DeserializeObject<IntegrationAccCustomer>(response.Content);
            return accCustomersIntegrationList;
        }

        /// <summary>
        /// TourVehicleId and ShopId are attached to the GET as query parameters.
        /// </summary>
        RestRequest GetAccountingCustomersRestRequest(int TourVehicleId, int ShopId)
        {
            var request = new RestRequest("Integratiion/GetAccountingCustomers", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // TourVehicleId 3 and ShopId 12 give
            // Integratiion/GetAccountingCustomers?TourVehicleId=3&ShopId=12.
            request.AddParameter("TourVehicleId", TourVehicleId.ToString());
            request.AddParameter("ShopId", ShopId.ToString());
            return request;
        }

        /// <summary>
        /// Uses the same query shape as GetAccountingCustomers and reads the body into one
        /// IntegrationAccProduct, with no status check beforehand.
        /// </summary>
        public IntegrationAccProduct GetAccProducts(int TourVehicleId, int ShopId)
        {
            var request = GetAccProductsRestRequest(TourVehicleId, ShopId);
            var response = Client.Execute(request);
            var accProductsIntegrationList = JsonConvert.DeserializeObject<IntegrationAccProduct>(response.Content);
            return accProductsIntegrationList;
        }
        /// <summary>
        /// TourVehicleId and ShopId are attached to the GET as query parameters.
        /// </summary>
        RestRequest GetAccProductsRestRequest(int TourVehicleId, int ShopId)
        {
            var request = new RestRequest("Integratiion/GetAccProducts", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddParameter("TourVehicleId", TourVehicleId.ToString());
            request.AddParameter("ShopId", ShopId.ToString());
            return request;
        }

        RestRequest PostAccSellingRestRequest(AccSelling selling)
        {
            var request = new RestRequest("Integratiion/PostAccSelling", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // selling is serialized here with the serializer assigned above, so its zero-valued or
            // false members are left out of the JSON.
            request.AddBody(selling);
            return request;
        }
        /// <summary>
        /// Posts the selling record and returns the server's returnMessage after the usual non-OK
        /// check.
        /// </summary>
        public returnMessage PostAccSelling(AccSelling selling)
        {
            var request = PostAccSellingRestRequest(selling);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }
        /// <summary>
        /// Takes no parameters and makes no status check; the body is read as a single AccCurrency
        /// object.
        /// </summary>
        public AccCurrency GetAccCurrencies()
        {
            var request = GetAccCurrenciesRestRequest();
            var response = Client.Execute(request);
            var accCurrencyIntegrationList = JsonConvert.DeserializeObject<AccCurrency>(response.Content);
            return accCurrencyIntegrationList;
        }
        RestRequest GetAccCurrenciesRestRequest()
        {
            var request = new RestRequest("Integratiion/GetAccCurrencies", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        RestRequest GetTourExtraListRestRequest()
        {
            var request = new RestRequest("Tour/GetTourExtraList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// A non-OK status goes to HandleError, and then the body is deserialized into the list of
        /// tour extras.
        /// </summary>
        public List<TourExtra> GetTourExtraList()
        {
            var request = GetTourExtraListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getTourExtraList = JsonConvert.DeserializeObject<List<TourExtra>>(response.Content);
            return getTourExtraList;
        }

        RestRequest UpdateTourExtraRequest(TourExtra tourExtra)
        {
            var request = new RestRequest("Tour/UpdateTourExtra", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Members of tourExtra left at their default values are not written into the body, so
            // the server never sees a property set to 0 or false.
            request.AddBody(tourExtra);
            return request;
        }
        /// <summary>
        /// Saves one TourExtra and returns the server's returnMessage after the non-OK check.
        /// </summary>
        public returnMessage UpdateTourExtra(TourExtra tourExtra)
        {
            var request = UpdateTourExtraRequest(tourExtra);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        RestRequest GetTourExtraRequest(int recId)
        {
            // recId 42 fills the placeholder to give Tour/GetTourExtra?recId=42.
            var request = new RestRequest("Tour/GetTourExtra?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// The reply is read as a returnMessage, not as a TourExtra.
        /// </summary>
        public returnMessage GetTourExtra(int recId)
        {
            var request = GetTourExtraRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        RestRequest GetTourPriceExtraListRestRequest()
        {
            var request = new RestRequest("Tour/GetTourPriceExtraList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Follows the same flow as GetTourExtraList, against the price extra list endpoint.
        /// </summary>
        public List<TourPriceExtra> GetTourPriceExtraList()
        {
            var request = GetTourPriceExtraListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var getTourPriceExtraList = JsonConvert.DeserializeObject<List<TourPriceExtra>>(response.Content);
            return getTourPriceExtraList;
        }

        /// <summary>
        /// The tourExtra parameter holds a TourPriceExtra, which is posted as the JSON body.
        /// </summary>
        RestRequest UpdateTourPriceExtraRequest(TourPriceExtra tourExtra)
        {
            var request = new RestRequest("Tour/UpdateTourPriceExtra", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(tourExtra);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the saved price extra, with a non-OK status
        /// passed to HandleError first.
        /// </summary>
        public returnMessage UpdateTourPriceExtra(TourPriceExtra tourExtra)
        {
            var request = UpdateTourPriceExtraRequest(tourExtra);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var returnMessage = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnMessage;
        }

        RestRequest CalculateTicketExtraRestRequest(Ticket oTicket)
        {
            var request = new RestRequest("Tour/CalculateTicketExtra", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicket);
            return request;
        }
        /// <summary>
        /// Returns the Ticket read from the reply, a separate object from oTicket. No status check
        /// is made before deserializing.
        /// </summary>
        public Ticket CalculateTicketExtra(Ticket oTicket)
        {
            var request = CalculateTicketExtraRestRequest(oTicket);
            var response = Client.Execute(request);
            var calculateTicketExtra = JsonConvert.DeserializeObject<Ticket>(response.Content);
            return calculateTicketExtra;
        }
        RestRequest TourPerformanceReportArrivalRequest(TourPerformanceFilter filter)
        {
            var request = new RestRequest("Report/TourPerformanceReportArrival", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Posts the filter to the arrival report endpoint and returns its rows. The body is
        /// deserialized without checking the status.
        /// </summary>
        public List<TourPerformanceArrival> TourPerformanceReportArrival(TourPerformanceFilter filter)
        {
            var request = TourPerformanceReportArrivalRequest(filter);
            var response = Client.Execute(request);
            var calculateTicketExtra = JsonConvert.DeserializeObject<List<TourPerformanceArrival>>(response.Content);
            return calculateTicketExtra;
        }
        RestRequest TourPerformanceReportTicketRequest(TourPerformanceFilter filter)
        {
            var request = new RestRequest("Report/TourPerformanceReportTicket", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Takes the same filter type as TourPerformanceReportArrival but calls a different
        /// endpoint and returns a different row type. As there, no status check precedes
        /// deserialization.
        /// </summary>
        public List<TourPerformanceTicket> TourPerformanceReportTicket(TourPerformanceFilter filter)
        {
            var request = TourPerformanceReportTicketRequest(filter);
            var response = Client.Execute(request);
            var calculateTicketExtra = JsonConvert.DeserializeObject<List<TourPerformanceTicket>>(response.Content);
            return calculateTicketExtra;
        }
    }
}
