/*
 * Exposes remote reservation, flight, insurance, pricing and tour-service endpoints as typed,
 * synchronous methods on the partial RestClient. Each public method asks a private builder for a
 * RestRequest, runs it with Client.Execute, passes any response whose status is not 200 OK to
 * HandleError, and then deserializes response.Content with Json.NET into its return type. The
 * builders fix the route and HTTP verb. POST and PUT builders serialize their argument into a JSON
 * body, while GET builders fill placeholders in the query string through AddUrlSegment.
 * GetTempTransfer is the one method here that sets a property on Client, raising its timeout
 * before executing.
 */
using RestSharp;
using System.Collections.Generic;
using System.Net;
using RestSharp.Serializers;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using Renlator.Agency.Framework;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Runs the request built by SearchDynamicPackageRequest and reads the reply as a list of
        /// PriceList rows. It takes the same FligtPriceRequest type as SearchFlightPrice but
        /// produces a different result type.
        /// </summary>
        public List<PriceList> SearchDynamicPackage(FligtPriceRequest request)
        {
            RestRequest restRequest = SearchDynamicPackageRequest(request);
            IRestResponse response = Client.Execute(restRequest);
            // Only an exact 200 OK skips HandleError. Other success codes such as 201 or 204 also
            // go there. If HandleError returns, the code below still deserializes whatever content
            // came back.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // The result is whatever Json.NET builds from the body text. Its shape depends
            // entirely on the server's JSON matching PriceList.
            var result = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a POST to Reservation/SearchFlightPrice whose JSON body is the serialized
        /// FligtPriceRequest. The resource path is relative to the base address configured on
        /// Client.
        /// </summary>
        RestRequest SearchFlightPriceRequest(FligtPriceRequest request)
        {
            var restRequest = new RestRequest("Reservation/SearchFlightPrice", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            // The serializer and RequestFormat are set before AddBody because AddBody serializes
            // the object using them. Reordering these lines would change how the body is encoded.
            restRequest.JsonSerializer = new JsonSerializer();

            // The request object becomes the whole JSON body. Its property names must match what
            // the endpoint expects.
            restRequest.AddBody(request);

            return restRequest;
        }
        /// <summary>
        /// Same flow as SearchDynamicPackage, but it calls the flight-price endpoint and returns
        /// FlightPriceList rows.
        /// </summary>
        public List<FlightPriceList> SearchFlightPrice(FligtPriceRequest request)
        {
            RestRequest restRequest = SearchFlightPriceRequest(request);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<FlightPriceList>>(response.Content);
            return result;
        }

        #region TempReservation


        /// <summary>
        /// Builds a POST to the GetTempTransfer route under the Integratiion segment, spelled
        /// exactly as it appears here, with the TempReservationRequest as its JSON body. The same
        /// request type also drives GetTempReservationsRequest.
        /// </summary>
        RestRequest GetTempTransferRequest(TempReservationRequest request)
        {
            var restRequest = new RestRequest("Integratiion/GetTempTransfer", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(request);


            return restRequest;
        }
        /// <summary>
        /// Fetches temporary transfer rows for the given request. This is the one call in this
        /// group that changes the client's timeout before executing.
        /// </summary>
        public List<OnlyTransferTemp> GetTempTransfer(TempReservationRequest request)
        {
            RestRequest restRequest = GetTempTransferRequest(request);
            // The value is 1,800,000 milliseconds, which is 30 minutes. It is assigned on Client
            // rather than on the request, and nothing here resets it, so it remains on that client
            // object after this call.
            Client.Timeout = 1800000;
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<OnlyTransferTemp>>(response.Content);
            return result;
        }



        /// <summary>
        /// Builds a POST to Reservation/GetTempReservations carrying the filter as its JSON body.
        /// It differs from GetTempTransferRequest only in its route.
        /// </summary>
        RestRequest GetTempReservationsRequest(TempReservationRequest request)
        {
            var restRequest = new RestRequest("Reservation/GetTempReservations", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(request);


            return restRequest;
        }
        /// <summary>
        /// Returns the temporary reservations matching the filter. It runs under whatever timeout
        /// Client currently has, which may be the 30 minutes left by an earlier GetTempTransfer
        /// call on the same client.
        /// </summary>
        public List<TempReservation> GetTempReservations(TempReservationRequest request)
        {
            RestRequest restRequest = GetTempReservationsRequest(request);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<TempReservation>>(response.Content);
            return result;
        }


        /// <summary>
        /// Builds a POST that sends the full TempReservation as JSON to the update route. The
        /// server receives every serialized property, not only the changed ones.
        /// </summary>
        RestRequest UpdateTempReservationRequest(TempReservation reservation)
        {
            var restRequest = new RestRequest("Reservation/UpdateTempReservation", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(reservation);
    
            return restRequest;
        }
        /// <summary>
        /// Sends the reservation update and returns the server's returnMessage. The outcome of the
        /// update is reported in that object's content beyond the HTTP status check.
        /// </summary>
        public returnMessage UpdateTempReservation(TempReservation reservation)
        {
            RestRequest restRequest = UpdateTempReservationRequest(reservation);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        #endregion

        #region FlightInsurance
        /// <summary>
        /// Builds a parameterless GET for the insurance list. With no body and no URL segments, the
        /// format and serializer settings have nothing to encode here.
        /// </summary>
        RestRequest GetFlightInsurancesRequest()
        {
            var restRequest = new RestRequest("Reservation/GetFlightInsurances", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();


            return restRequest;
        }
        /// <summary>
        /// Retrieves all flight insurances as a list. The server decides both the contents and the
        /// ordering.
        /// </summary>
        public List<FlightInsurance> GetFlightInsurances()
        {
            var restRequest = GetFlightInsurancesRequest();

            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<FlightInsurance>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET whose query placeholder is filled from recId. For example, recId 42 yields
        /// Reservation/GetFlightInsurance?recId=42.
        /// </summary>
        RestRequest GetFlightInsuranceRequest(int recId)
        {
            var restRequest = new RestRequest("Reservation/GetFlightInsurance?recId={recId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            // The name passed here must match the {recId} token in the resource text exactly.
            // Otherwise the placeholder would stay unreplaced in the URL.
            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Fetches one FlightInsurance by its id through the placeholder-substituted GET.
        /// </summary>
        public FlightInsurance GetFlightInsurance(int recId)
        {
            RestRequest restRequest = GetFlightInsuranceRequest(recId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<FlightInsurance>(response.Content);
            return result;
        }

        #endregion

        #region FlightContract
        /// <summary>
        /// Same pattern as GetFlightInsuranceRequest, but aimed at Reservation/GetFlightContract.
        /// For example, recId 7 produces ?recId=7.
        /// </summary>
        RestRequest GetFlightContractRequest(int recId)
        {
            var restRequest = new RestRequest("Reservation/GetFlightContract?recId={recId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns a single FlightContract for the id. Its type is the same one
        /// UpdateFlightContract sends back.
        /// </summary>
        public FlightContract GetFlightContract(int recId)
        {
            RestRequest restRequest = GetFlightContractRequest(recId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<FlightContract>(response.Content);
            return result;
        }
        /// <summary>
        /// Builds a POST sending the whole FlightInsurance as JSON, for example one obtained from
        /// GetFlightInsurance and then edited.
        /// </summary>
        RestRequest UpdateFlightInsuranceRequest(FlightInsurance incurance)
        {
            var restRequest = new RestRequest("Reservation/UpdateFlightInsurance", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(incurance);

            return restRequest;
        }
        /// <summary>
        /// Posts the insurance and returns the server's returnMessage describing the update.
        /// </summary>
        public returnMessage UpdateFlightInsurance(FlightInsurance incurance)
        {
            RestRequest restRequest = UpdateFlightInsuranceRequest(incurance);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a POST that serializes the whole FlightContract into the body of
        /// Reservation/UpdateFlightContract.
        /// </summary>
        RestRequest UpdateFlightContractRequest(FlightContract contract)
        {
            var restRequest = new RestRequest("Reservation/UpdateFlightContract", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(contract);

            return restRequest;
        }
        /// <summary>
        /// Sends the contract update and returns the deserialized returnMessage.
        /// </summary>
        public returnMessage UpdateFlightContract(FlightContract contract)
        {
            RestRequest restRequest = UpdateFlightContractRequest(contract);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a POST carrying the FlightContractRequest filter as JSON. A body is used for the
        /// filter where single-record lookups use a query segment.
        /// </summary>
        RestRequest GetFlightContractsRequest(FlightContractRequest filter)
        {
            var restRequest = new RestRequest("Reservation/GetFlightContracts", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);

            return restRequest;
        }
        /// <summary>
        /// Returns summary FlightContractInfo rows for the filter. These are distinct from the full
        /// FlightContract objects returned by GetFlightContract.
        /// </summary>
        public List<FlightContractInfo> GetFlightContracts(FlightContractRequest filter)
        {
            RestRequest restRequest = GetFlightContractsRequest(filter);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<FlightContractInfo>>(response.Content);
            return result;
        }

        #endregion

        #region FlightDay
        /// <summary>
        /// Builds one POST whose body is the whole FlightDay list serialized as a JSON array. For
        /// example, two items produce [ {...}, {...} ].
        /// </summary>
        RestRequest UpdateFlightDaysRequest(List<FlightDay> oFly)
        {
            var restRequest = new RestRequest("Reservation/UpdateFlightDays", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oFly);

            return restRequest;
        }
        /// <summary>
        /// Sends every flight day in a single request and gets back a single returnMessage rather
        /// than one result per item.
        /// </summary>
        public returnMessage UpdateFlightDays(List<FlightDay> oFly)
        {
            RestRequest restRequest = UpdateFlightDaysRequest(oFly);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        
        /// <summary>
        /// Builds a POST carrying a single FlightDay object, serialized as a JSON object rather
        /// than an array.
        /// </summary>
        RestRequest UpdateFlightDayRequest(FlightDay oFly)
        {
            var restRequest = new RestRequest("Reservation/UpdateFlightDay", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oFly);

            return restRequest;
        }
        /// <summary>
        /// Updates one flight day through the single-item route and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateFlightDay(FlightDay oFly)
        {
            RestRequest restRequest = UpdateFlightDayRequest(oFly);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }



        /// <summary>
        /// Builds a GET for the days of one flight. The placeholder here is named flightId, not
        /// recId. For example, flightId 3 gives ?flightId=3.
        /// </summary>
        RestRequest GetFlightDaysRequest(int flightId)
        {
            var restRequest = new RestRequest("Reservation/GetFlightDays?flightId={flightId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("flightId", flightId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns all FlightDay entries the server lists for the given flight id.
        /// </summary>
        public List<FlightDay> GetFlightDays(int flightId)
        {
            RestRequest restRequest = GetFlightDaysRequest(flightId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<FlightDay>>(response.Content);
            return result;
        }


        /// <summary>
        /// Builds a GET that looks up one flight day by its own record id. For example, recId 15
        /// gives ?recId=15.
        /// </summary>
        RestRequest GetFlightDayRequest(int recId)
        {
            var restRequest = new RestRequest("Reservation/GetFlightDay?recId={recId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Fetches a single FlightDay by record id.
        /// </summary>
        public FlightDay GetFlightDay(int recId)
        {
            RestRequest restRequest = GetFlightDayRequest(recId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<FlightDay>(response.Content);
            return result;
        }
        /// <summary>
        /// Builds a GET under the Service1 route. Its placeholder is the capitalized RecId, so the
        /// name given to AddUrlSegment must also be capitalized to match.
        /// </summary>
        RestRequest CheckFlightDateForDeleteRequest(int RecId)
        {
            var restRequest = new RestRequest("Service1/CheckFlightDateForDelete?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("RecId", RecId.ToString());

            return restRequest;

        }
        /// <summary>
        /// Asks the server about deleting the flight date with this id and returns its
        /// returnMessage. This call does not itself request a delete.
        /// </summary>
        public returnMessage CheckFlightDateForDelete(int RecId)
        {
            RestRequest restRequest = CheckFlightDateForDeleteRequest(RecId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        #endregion

        #region Service2.svc
        /// <summary>
        /// Builds a POST with no body; the username travels only in the query string. For example,
        /// "abc" gives ?username=abc.
        /// </summary>
        RestRequest GetBookingInformationsOfUserByUserNameForWebRestRequest(string username)
        {
            var restRequest = new RestRequest("Service2/GetBookingInformationsOfUserByUserName?username={username}", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            // Calling ToString on a null username throws NullReferenceException before any request
            // is sent.
            restRequest.AddUrlSegment("username", username.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the UserBookingInfo the server reports for the given user name.
        /// </summary>
        public UserBookingInfo GetBookingInformationsOfUserByUserName(string username)
        {
            RestRequest restRequest = GetBookingInformationsOfUserByUserNameForWebRestRequest(username);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<UserBookingInfo>(response.Content);
            return result;
        }



        /// <summary>
        /// Builds a POST to Service2/GetTransferPriceForWeb with the TransferPriceRequest filter
        /// serialized as its JSON body.
        /// </summary>
        RestRequest GetTransferPriceForWebRestRequest(TransferPriceRequest filter)
        {
            var restRequest = new RestRequest("Service2/GetTransferPriceForWeb", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);

            return restRequest;
        }
        /// <summary>
        /// Returns a single TransferPriceInfo object for the filter, not a list.
        /// </summary>
        public TransferPriceInfo GetTransferPriceForWeb(TransferPriceRequest filter)
        {
            RestRequest restRequest = GetTransferPriceForWebRestRequest(filter);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<TransferPriceInfo>(response.Content);
            return result;
        }



        /// <summary>
        /// Builds a POST to Reservation/GetInvoiceBySlr carrying the invoice filter as JSON.
        /// </summary>
        RestRequest GetInvoiceBySlrRequest(InvoiceFilterRequest filter)
        {
            var restRequest = new RestRequest("Reservation/GetInvoiceBySlr", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);

            return restRequest;
        }
        /// <summary>
        /// Returns invoice rows of type InvoiceRowBySLR that match the filter.
        /// </summary>
        public List<InvoiceRowBySLR> GetInvoiceBySlr(InvoiceFilterRequest filter)
        {
            RestRequest restRequest = GetInvoiceBySlrRequest(filter);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<InvoiceRowBySLR>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a POST with the CheckStopSaleRequest serialized as the body. The public method
        /// names its argument filter, but this is the same object.
        /// </summary>
        RestRequest CheckStopSalePeriodRequest(CheckStopSaleRequest request)
        {
            var restRequest = new RestRequest("Reservation/CheckStopSalePeriod", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;
        }
        /// <summary>
        /// Returns StopSaleByDate entries for the requested period. The result is a list even
        /// though the method's name reads like a check.
        /// </summary>
        public List<StopSaleByDate> CheckStopSalePeriod(CheckStopSaleRequest filter)
        {
            RestRequest restRequest = CheckStopSalePeriodRequest(filter);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<StopSaleByDate>>(response.Content);
            return result;
        }



        /// <summary>
        /// Builds a GET with two query placeholders, each filled separately. For example,
        /// BuyContract 10 and SaleContract 20 give ?BuyContract=10&amp;SaleContract=20.
        /// </summary>
        RestRequest CheckContractAccTypeRequest(int BuyContract, int SaleContract)
        {
            var restRequest = new RestRequest("Reservation/CheckContractAccType?BuyContract={BuyContract}&SaleContract={SaleContract}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            // Both segments must be added, because each replaces only its own named token. Leaving
            // one out leaves that token in the URL.
            restRequest.AddUrlSegment("BuyContract", BuyContract.ToString());
            restRequest.AddUrlSegment("SaleContract", SaleContract.ToString());

            return restRequest;

        }
        /// <summary>
        /// Sends the pair of contract ids and returns the server's verdict as a returnMessage.
        /// </summary>
        public returnMessage CheckContractAccType(int BuyContract, int SaleContract)
        {
            RestRequest restRequest = CheckContractAccTypeRequest(BuyContract, SaleContract);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a POST that carries userId and version only in the query string and has no body.
        /// </summary>
        RestRequest UpdateWhatsNewversionRequest(int userId, string version)
        {
            var restRequest = new RestRequest("Service1/UpdateWhatsNewversion?userId={userId}&version={version}", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("userId", userId.ToString());
            // The version string is passed as given, without ToString. Its exact text ends up in
            // the URL.
            restRequest.AddUrlSegment("version", version);

            return restRequest;

        }
        /// <summary>
        /// Records the version for the given user and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateWhatsNewversion(int userId, string version)
        {
            RestRequest restRequest = UpdateWhatsNewversionRequest(userId, version);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }


        /// <summary>
        /// Builds a POST to Service2/GetPlacePrice with the PlacePriceRequest serialized as the
        /// body.
        /// </summary>
        RestRequest GetPlacePriceRestRequest(PlacePriceRequest filter)
        {
            var restRequest = new RestRequest("Service2/GetPlacePrice", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filter);

            return restRequest;
        }
        /// <summary>
        /// Returns a single PlacePrice for the filter.
        /// </summary>
        public PlacePrice GetPlacePrice(PlacePriceRequest filter)
        {
            RestRequest restRequest = GetPlacePriceRestRequest(filter);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<PlacePrice>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a PUT that combines a query value with a JSON body. The byte goes into the query
        /// and the id list goes into the body; for example, value 1 with ids 5 and 7 gives ?value=1
        /// and body [5,7].
        /// </summary>
        RestRequest UpdateCollectControlRestRequest(List<int> TicketId, byte value)
        {
            var restRequest = new RestRequest("report/UpdateCollectControl?value={value}", Method.PUT);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            // byte.ToString gives the decimal text, so the query value can range from 0 to 255.
            restRequest.AddUrlSegment("value", value.ToString());
            restRequest.AddBody(TicketId);

            return restRequest;
        }
        /// <summary>
        /// Applies one value to all listed tickets in a single request and returns one
        /// returnMessage for the whole batch.
        /// </summary>
        public returnMessage UpdateCollectControl(List<int> TicketId, byte value)
        {
            RestRequest restRequest = UpdateCollectControlRestRequest(TicketId, value);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #endregion
        #region tourservicefollow

        /// <summary>
        /// Builds a GET for one tour service follow record. For example, recId 9 gives ?recId=9.
        /// </summary>
        RestRequest GetTourServiceFollowRestRequest(int recId)
        {
            var restRequest = new RestRequest("Service1/GetTourServiceFollow?recId={recId}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Fetches one TourServiceFollow by id. Its type is the same one UpdateTourServiceFollow
        /// sends.
        /// </summary>
        public TourServiceFollow GetTourServiceFollow(int recId)
        {
            RestRequest restRequest = GetTourServiceFollowRestRequest(recId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<TourServiceFollow>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a parameterless GET for the full follow list.
        /// </summary>
        RestRequest GetTourServiceFollowlistRestRequest()
        {
            var restRequest = new RestRequest("Service1/GetTourServiceFollowlist", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Returns every TourServiceFollow the server lists for this route.
        /// </summary>
        public List<TourServiceFollow> GetTourServiceFollowlist()
        {
            RestRequest restRequest = GetTourServiceFollowlistRestRequest();
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<TourServiceFollow>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a PUT, not a POST as used by the other update builders here, with the whole
        /// record serialized as JSON.
        /// </summary>
        RestRequest UpdateTourServiceFollowRestRequest(TourServiceFollow oTourServiceFollow)
        {
            var restRequest = new RestRequest("Service1/UpdateTourServiceFollow", Method.PUT);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(oTourServiceFollow);

            return restRequest;
        }
        /// <summary>
        /// Sends the edited follow record and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateTourServiceFollow(TourServiceFollow oTourServiceFollow)
        {
            RestRequest restRequest = UpdateTourServiceFollowRestRequest(oTourServiceFollow);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Looks up transfer records for a voucher. Unlike the other calls, the result is a list of
        /// returnMessage objects rather than a domain type.
        /// </summary>
        public List<returnMessage> GetTransferRecId(string Voucher)
        {
            RestRequest restRequest = GetTransferRecIdRestRequest(Voucher);

            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET under the Tour route with the voucher text as its query value. A null
        /// Voucher throws NullReferenceException at ToString.
        /// </summary>
        RestRequest GetTransferRecIdRestRequest(string Voucher)
        {
            var restRequest = new RestRequest("Tour/GetTransferRecId?Voucher={Voucher}", Method.GET);
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            // The voucher text is placed into the {Voucher} token. The capitalized name must match
            // the token in the resource.
            restRequest.AddUrlSegment("Voucher", Voucher.ToString());

            return restRequest;
        }
        /// <summary>
        /// Builds a PUT to report/UpdateReservationStatus. The object initializer sets the format
        /// and serializer before AddBody runs, which keeps the required order.
        /// </summary>
        RestRequest UpdateReservationStatusRestRequest(List<int> DetailId)
        {
            var restRequest = new RestRequest("report/UpdateReservationStatus", Method.PUT)
            {
                RequestFormat = DataFormat.Json,

                JsonSerializer = new JsonSerializer(),

            };
            // The list of detail ids becomes a JSON array body. For example, ids 4 and 8 give
            // [4,8].
            restRequest.AddBody(DetailId);


            return restRequest;

        }
        #endregion
    }
}
