/*
 * Exposes a set of remote service routes for countries, hotels, flights, currencies and
 * reservations as blocking methods on the partial RestClient class. Each public method asks its
 * private builder for a RestRequest with the route and its placeholders filled, sends it through
 * the shared Client, hands any response other than 200 to HandleError, and then parses the
 * response body with Json.NET into the declared return type. Most routes sit under Service2 and
 * use GET with values in the query string, while a few use POST, either with a JSON body or with
 * every value still in the query. The file declares no fields; the methods rely only on the shared
 * Client and on HandleError.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {


        /// <summary>
        /// Builds the GET request for the countries of one culture. AddUrlSegment fills the
        /// {cultureCode} placeholder even though it sits in the query part of the route, so the
        /// segment name passed below must match the braces in the route text exactly or the
        /// placeholder is left unfilled.
        /// </summary>
        private RestRequest GetCountriesForLanguageRestRequest(string cultureCode)
        {
            // The Xml format given to the constructor is replaced by Json on the next line. This
            // request carries no body, so the format and serializer only take effect in the
            // builders that call AddBody.
            var request = new RestRequest("Service2/GetCountriesForLanguage?cultureCode={cultureCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // ToString on a string returns the same text, but a null cultureCode throws
            // NullReferenceException here, before any call is made.
            request.AddUrlSegment("cultureCode", cultureCode.ToString());
            return request;
        }

        public List<WebCountry> GetCountriesForLanguage(string cultureCode)
        {
            RestRequest request = GetCountriesForLanguageRestRequest(cultureCode);
            // Execute blocks until the reply arrives. In RestSharp a transport failure does not
            // throw here; it leaves StatusCode at 0, which fails the OK check below and so also
            // reaches HandleError.
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Json.NET turns the body into the list. A body of null yields a null list rather than
            // an empty one, and a body that is a single object instead of an array throws.
            var result = JsonConvert.DeserializeObject<List<WebCountry>>(response.Content);
            return result;
        }

        /// <summary>
        /// Same pattern as the country builder, but with two placeholders. Filter must not be null
        /// because of the ToString call, and RecCount is sent as its decimal text, so 25 becomes
        /// RecCount=25 in the query.
        /// </summary>
        private RestRequest GetHotelGroupsRestRequest(string Filter, int RecCount)
        {
            var request = new RestRequest("Service2/GetHotelGroups?Filter={Filter}&RecCount={RecCount}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            return request;
        }

        /// <summary>
        /// Follows the shared flow: build, execute, check for 200, then parse the JSON array into
        /// WebHotelGroup items.
        /// </summary>
        public List<WebHotelGroup> GetHotelGroups(string Filter, int RecCount)
        {
            RestRequest request = GetHotelGroupsRestRequest(Filter, RecCount);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebHotelGroup>>(response.Content);
            return result;
        }

        /// <summary>
        /// Same shape as the hotel-group builder but aimed at GetCountrylist. The segment names
        /// Filter and RecCount must match the placeholders in this route.
        /// </summary>
        private RestRequest GetCountrylistRestRequest(string Filter, int RecCount)
        {
            var request = new RestRequest("Service2/GetCountrylist?Filter={Filter}&RecCount={RecCount}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            return request;
        }

        /// <summary>
        /// Returns WebCountry items like GetCountriesForLanguage, but selects them by a text filter
        /// and a count instead of a culture code.
        /// </summary>
        public List<WebCountry> GetCountrylist(string Filter, int RecCount)
        {
            RestRequest request = GetCountrylistRestRequest(Filter, RecCount);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebCountry>>(response.Content);
            return result;
        }

        /// <summary>
        /// This route has no placeholders, so no segments are added and the request is the bare
        /// route.
        /// </summary>
        private RestRequest GetCrossHotelsRestRequest()
        {
            var request = new RestRequest("Service2/GetCrossHotels", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// Takes no input; the whole reply of GetCrossHotels is parsed in one step into a list of
        /// CrossHotel.
        /// </summary>
        public List<CrossHotel> GetCrossHotels()
        {
            RestRequest request = GetCrossHotelsRestRequest();
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<CrossHotel>>(response.Content);
            return result;
        }

        /// <summary>
        /// Both Id and ReturnType go into the query as decimal text. ReturnType is passed through
        /// unchanged, and what each value selects is decided by the service.
        /// </summary>
        private RestRequest getCrossInfoRestRequest(int Id, int ReturnType)
        {
            var request = new RestRequest("Service2/getCrossInfo?Id={Id}&ReturnType={ReturnType}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());
            request.AddUrlSegment("ReturnType", ReturnType.ToString());
            return request;
        }

        /// <summary>
        /// Unlike every other wrapper in this file, the body is not parsed as JSON but read
        /// directly as an integer.
        /// </summary>
        public int getCrossInfo(int Id, int ReturnType)
        {
            RestRequest request = getCrossInfoRestRequest(Id, ReturnType);
            IRestResponse response = Client.Execute(request);
            // Like every other call here, a status other than 200 goes to HandleError before the
            // body is read as an integer.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Convert.ToInt32 on a string returns 0 for a null body, throws FormatException for
            // text that is not a plain integer, and throws OverflowException outside the Int32
            // range. A body of 42 gives 42, but a quoted JSON string such as "42" would fail.
            var result = Convert.ToInt32(response.Content);
            return result;
        }

        /// <summary>
        /// HotelId is the only placeholder; its integer text fills {HotelId}, so HotelId 12 becomes
        /// HotelId=12 in the query.
        /// </summary>
        private RestRequest GetCrossRoomTypesRestRequest(int HotelId)
        {
            var request = new RestRequest("Service2/GetCrossRoomTypes?HotelId={HotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }

        public List<CrossHotelRoomType> GetCrossRoomTypes(int HotelId)
        {
            RestRequest request = GetCrossRoomTypesRestRequest(HotelId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<CrossHotelRoomType>>(response.Content);
            return result;
        }

        /// <summary>
        /// Parameterless GET; the currencies come back as a JSON array that GetCurrencyList parses.
        /// </summary>
        private RestRequest GetCurrencyListRestRequest()
        {
            var request = new RestRequest("Service2/GetCurrencyList", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        public List<WebCurrency> GetCurrencyList()
        {
            RestRequest request = GetCurrencyListRestRequest();
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebCurrency>>(response.Content);
            return result;
        }

        /// <summary>
        /// Parameterless, like the currency builder above; only the route differs.
        /// </summary>
        private RestRequest GetFlightCompanyRestRequest()
        {
            var request = new RestRequest("Service2/GetFlightCompany", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        public List<WebFlightCompany> GetFlightCompany()
        {
            RestRequest request = GetFlightCompanyRestRequest();
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebFlightCompany>>(response.Content);
            return result;
        }

        /// <summary>
        /// The only builder here whose route sits under tour instead of Service2, and one of the
        /// few that send their input as a JSON body rather than in the query.
        /// </summary>
        private RestRequest GetUsedTourVehicleForTransferRequest(List<int> vehicles)
        {
            var request = new RestRequest("tour/GetUsedTourVehicleForTransfer", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody writes vehicles with the serializer assigned above, so the list goes out as
            // a JSON array; ids 3 and 7 become [3,7].
            request.AddBody(vehicles);
            return request;
        }

        /// <summary>
        /// The reply is parsed as a plain list of integers. Which of the sent ids come back, and in
        /// what order, is decided by the service.
        /// </summary>
        public List<int> GetUsedTourVehicleForTransfer(List<int> vehicles)
        {
            RestRequest request = GetUsedTourVehicleForTransferRequest(vehicles);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds the same query shape as GetFlightListRestRequest below, with operatorId as the
        /// only value; only the route name differs.
        /// </summary>
        private RestRequest GetOperatorFlightRestRequest(int operatorId)
        {
            var request = new RestRequest("Service2/GetOperatorFlight?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Parses the reply into WebFlight items, the same type GetFlightList returns for its own
        /// route.
        /// </summary>
        public List<WebFlight> GetOperatorFlight(int operatorId)
        {
            RestRequest request = GetOperatorFlightRestRequest(operatorId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebFlight>>(response.Content);
            return result;
        }

        /// <summary>
        /// operatorId fills the single placeholder as integer text; this route and
        /// GetOperatorFlight both answer with WebFlight arrays.
        /// </summary>
        private RestRequest GetFlightListRestRequest(int operatorId)
        {
            var request = new RestRequest("Service2/GetFlightList?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        public List<WebFlight> GetFlightList(int operatorId)
        {
            RestRequest request = GetFlightListRestRequest(operatorId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebFlight>>(response.Content);
            return result;
        }

        /// <summary>
        /// FlightPackageId fills the single placeholder; the same id also selects data in the
        /// default-price and by-id calls further down.
        /// </summary>
        private RestRequest GetFlightPackageCustomPricesRestRequest(int FlightPackageId)
        {
            var request = new RestRequest("Service2/GetFlightPackageCustomPrices?FlightPackageId={FlightPackageId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("FlightPackageId", FlightPackageId.ToString());
            return request;
        }

        /// <summary>
        /// Returns a list of custom prices, while the default-price call below returns one object
        /// for the same id.
        /// </summary>
        public List<WebFlightPackageCustomPrice> GetFlightPackageCustomPrices(int FlightPackageId)
        {
            RestRequest request = GetFlightPackageCustomPricesRestRequest(FlightPackageId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebFlightPackageCustomPrice>>(response.Content);
            return result;
        }

        private RestRequest GetFlightPackageDefaultPriceRestRequest(int FlightPackageId)
        {
            var request = new RestRequest("Service2/GetFlightPackageDefaultPrice?FlightPackageId={FlightPackageId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("FlightPackageId", FlightPackageId.ToString());
            return request;
        }

        /// <summary>
        /// The body is parsed as one WebFlightPackageDefaultPrice object, so a JSON array in the
        /// reply would make Json.NET throw.
        /// </summary>
        public WebFlightPackageDefaultPrice GetFlightPackageDefaultPrice(int FlightPackageId)
        {
            RestRequest request = GetFlightPackageDefaultPriceRestRequest(FlightPackageId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebFlightPackageDefaultPrice>(response.Content);
            return result;
        }

        private RestRequest GetFlightPackagesRestRequest(int operatorId, bool IsRenlator = false)
        {
            // IsRenlator is written with bool.ToString(), so the query carries "True" or "False"
            // with a capital letter. The service's parser must accept that form.
            var request = new RestRequest("Service2/GetFlightPackages?operatorId={operatorId}&IsRenlator={IsRenlator}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("IsRenlator", IsRenlator.ToString());
            return request;
        }

        /// <summary>
        /// IsRenlator defaults to false, so callers that leave it out send IsRenlator=False explicitly
        /// rather than omitting the parameter.
        /// </summary>
        public List<WebFlightPackage> GetFlightPackages(int operatorId, bool IsRenlator = false)
        {
            RestRequest request = GetFlightPackagesRestRequest(operatorId, IsRenlator);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebFlightPackage>>(response.Content);
            return result;
        }

        /// <summary>
        /// Although the route name is plural, GetFlightPackagesById parses the reply as a single
        /// WebFlightPackage.
        /// </summary>
        private RestRequest GetFlightPackagesByIdRestRequest(int FlightPackageId)
        {
            var request = new RestRequest("Service2/GetFlightPackagesById?FlightPackageId={FlightPackageId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("FlightPackageId", FlightPackageId.ToString());
            return request;
        }

        public WebFlightPackage GetFlightPackagesById(int FlightPackageId)
        {
            RestRequest request = GetFlightPackagesByIdRestRequest(FlightPackageId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebFlightPackage>(response.Content);
            return result;
        }

        /// <summary>
        /// Sent as POST, but no body is added: HotelId, checkDate and operatorId all travel in the
        /// query string.
        /// </summary>
        private RestRequest GetHotelBoardsRestRequest(int HotelId, WebFilterDateInfo checkDate, int operatorId)
        {
            var request = new RestRequest("Service2/GetHotelBoards?HotelId={HotelId}&checkDate={checkDate}&operatorId={operatorId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            // checkDate is written with its own ToString rather than serialized to JSON, so the
            // service receives whatever text that method yields. A null checkDate throws
            // NullReferenceException before the request is sent.
            request.AddUrlSegment("checkDate", checkDate.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Parses the boards for the given hotel, date filter and operator from the JSON array in
        /// the reply.
        /// </summary>
        public List<WebBoard> GetHotelBoards(int HotelId, WebFilterDateInfo checkDate, int operatorId)
        {
            RestRequest request = GetHotelBoardsRestRequest(HotelId, checkDate, operatorId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebBoard>>(response.Content);
            return result;
        }

        /// <summary>
        /// RecId fills the only placeholder; GetHotelById parses the reply as a single WebHotel.
        /// </summary>
        private RestRequest GetHotelByIdRestRequest(int RecId)
        {
            var request = new RestRequest("Service2/GetHotelById?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        public WebHotel GetHotelById(int RecId)
        {
            RestRequest request = GetHotelByIdRestRequest(RecId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebHotel>(response.Content);
            return result;
        }

        /// <summary>
        /// The method name carries ByWeb, but the route is plain GetHotelCategory with RecId as its
        /// only placeholder.
        /// </summary>
        private RestRequest GetHotelCategoryRestRequestByWeb(int RecId)
        {
            var request = new RestRequest("Service2/GetHotelCategory?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        /// <summary>
        /// Parses one WebHotelCategory; GetHotelCategorylist below returns the same type as a list.
        /// </summary>
        public WebHotelCategory GetHotelCategoryByWeb(int RecId)
        {
            RestRequest request = GetHotelCategoryRestRequestByWeb(RecId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebHotelCategory>(response.Content);
            return result;
        }

        /// <summary>
        /// No filter, count or paging value is sent with this route.
        /// </summary>
        private RestRequest GetHotelCategorylistRestRequest()
        {
            var request = new RestRequest("Service2/GetHotelCategorylist", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        public List<WebHotelCategory> GetHotelCategorylist()
        {
            RestRequest request = GetHotelCategorylistRestRequest();
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebHotelCategory>>(response.Content);
            return result;
        }

        /// <summary>
        /// POST with no body: reservationId, transId and orderId are all placed in the query
        /// string.
        /// </summary>
        private RestRequest UpdateReservationDetailForBankFieldstRestRequest(int reservationId, string transId, string orderId)
        {
            var request = new RestRequest("Service2/UpdateReservationDetailForBankFields?reservationId={reservationId}&transId={transId}&orderId={orderId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("reservationId", reservationId.ToString());
            // transId and orderId are strings, so a null for either throws NullReferenceException
            // here and nothing is sent; non-null values go into the query as given.
            request.AddUrlSegment("transId", transId.ToString());
            request.AddUrlSegment("orderId", orderId.ToString());
            return request;
        }

        /// <summary>
        /// The reply is parsed into a returnMessage object. The status check only looks at the HTTP
        /// code, so any outcome carried inside that object is left to the caller to inspect.
        /// </summary>
        public returnMessage UpdateReservationDetailForBankFields(int reservationId, string transId, string orderId)
        {
            RestRequest request = UpdateReservationDetailForBankFieldstRestRequest(reservationId, transId, orderId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Five placeholders, each filled by a matching AddUrlSegment call. RecCount and StartIndex
        /// are sent as integer text, so StartIndex 40 becomes StartIndex=40.
        /// </summary>
        private RestRequest GetHotellistRestRequest(string Filter, int RecCount, int StartIndex, bool All, int operatorId)
        {
            var request = new RestRequest("Service2/GetHotellist?Filter={Filter}&RecCount={RecCount}&StartIndex={StartIndex}&All={All}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // A null Filter throws NullReferenceException here, so callers that want no filter
            // must pass a string, not null.
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            request.AddUrlSegment("StartIndex", StartIndex.ToString());
            // All is a bool, so it is sent as True or False with a capital letter, the same form
            // used for IsRenlator above.
            request.AddUrlSegment("All", All.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Unlike the other list calls, the reply is parsed into a single WebHotelObject instead of
        /// a List.
        /// </summary>
        public WebHotelObject GetHotellist(string Filter, int RecCount, int StartIndex, bool All, int operatorId)
        {
            RestRequest request = GetHotellistRestRequest(Filter, RecCount, StartIndex, All, operatorId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebHotelObject>(response.Content);
            return result;
        }

        /// <summary>
        /// recId fills its placeholder as integer text, and hotelType goes into the query as
        /// whatever hotelType.ToString() returns; if GroupHotel is an enum, that is its member name
        /// rather than its number.
        /// </summary>
        private RestRequest GetHotelOperatorsRestRequest(int recId, GroupHotel hotelType)
        {
            var request = new RestRequest("Service2/GetHotelOperators?recId={recId}&hotelType={hotelType}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("hotelType", hotelType.ToString());
            return request;
        }

        /// <summary>
        /// Parses the operators linked to one record and hotel type from the JSON array in the
        /// reply.
        /// </summary>
        public List<WebOperator> GetHotelOperators(int recId, GroupHotel hotelType)
        {
            RestRequest request = GetHotelOperatorsRestRequest(recId, hotelType);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebOperator>>(response.Content);
            return result;
        }

        /// <summary>
        /// HotelId alone selects the price lists; the reply is a JSON array of HotelPriceList.
        /// </summary>
        private RestRequest GetHotelPricelistRestRequest(int HotelId)
        {
            var request = new RestRequest("Service2/GetHotelPricelist?HotelId={HotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }

        public List<HotelPriceList> GetHotelPricelist(int HotelId)
        {
            RestRequest request = GetHotelPricelistRestRequest(HotelId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<HotelPriceList>>(response.Content);
            return result;
        }

        /// <summary>
        /// packageId fills the single placeholder; the reply is parsed as one
        /// PackageReservationDetail.
        /// </summary>
        private RestRequest GetPackageReservationDetailsRequest(int packageId)
        {
            var request = new RestRequest("Service2/GetPackageReservationDetails?packageId={packageId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packageId", packageId.ToString());
            return request;
        }

        public PackageReservationDetail GetPackageReservationDetails(int packageId)
        {
            RestRequest request = GetPackageReservationDetailsRequest(packageId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<PackageReservationDetail>(response.Content);
            return result;
        }

        /// <summary>
        /// POST whose whole input is the filter object, written as JSON by AddBody, so no
        /// placeholders or query values are needed in the route.
        /// </summary>
        private RestRequest GetPackageReservationsRequest(PackageReservationFilter filter)
        {
            var request = new RestRequest("Service2/GetPackageReservations", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// The reply is parsed as one PackageReservationHeader object rather than a list.
        /// </summary>
        public PackageReservationHeader GetPackageReservations(PackageReservationFilter filter)
        {
            RestRequest request = GetPackageReservationsRequest(filter);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<PackageReservationHeader>(response.Content);
            return result;
        }

        /// <summary>
        /// Packs twelve arguments into one GetHotelReservationListRequest and posts it as the JSON
        /// body, so none of them appears in the route or the query.
        /// </summary>
        private RestRequest GetHotelReservationListRestRequest(WebFilterDateInfo checkinDateInfo, WebFilterDateInfo checkOutInfo, WebFilterDateInfo recordDateInfo, int operatorId, string voucherNo, WebPagingInfo pagingInfo, int ConfirmType, WebSortingInfo sortingInfo, string B2bUserCode, List<string> recordUsers, bool isCanceledReservation, int hotelId)
        {
            var request = new RestRequest("Service2/GetHotelReservationList", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each argument is copied to the property of the same name. No ToString is called
            // here, so null strings, lists or filter objects are carried into the body instead of
            // throwing in this method.
            var GetHotelReservationListRequest = new GetHotelReservationListRequest()
            {
                checkinDateInfo = checkinDateInfo, checkOutInfo = checkOutInfo, recordDateInfo = recordDateInfo, operatorId = operatorId, voucherNo = voucherNo, pagingInfo = pagingInfo, ConfirmType = ConfirmType, sortingInfo = sortingInfo, B2bUserCode = B2bUserCode, recordUsers = recordUsers, isCanceledReservation = isCanceledReservation, hotelId = hotelId
            };
            // The object is written with the serializer assigned above; the builder only returns
            // the request and does not execute it.
            request.AddBody(GetHotelReservationListRequest);
            return request;
        }
    }
}
