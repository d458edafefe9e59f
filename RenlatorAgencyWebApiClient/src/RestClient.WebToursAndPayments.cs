/*
 * Wraps the agency web API's report, Service1 and Tour routes as blocking calls on the shared
 * RestClient. The calls cover photo sizes, hotel filters, operator payments, B2C modules, social
 * networks, page content, web tours, reservation collections, customer lookups and payment
 * tickets. Each public method asks a private builder for a RestRequest, runs it through
 * Client.Execute, passes any response whose status is not exactly 200 to HandleError, and then
 * turns the response text into the return type with JsonConvert. Every builder follows the same
 * steps: a route template, an HTTP verb, JSON request format and serializer, then URL segments and
 * at most one body. No state is kept between calls here, so the methods can be called in any
 * order; Client and HandleError are the only members they share.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Sends a PhotoSize for the server to store and returns the server's returnMessage. A 201
        /// or 204 status still takes the HandleError path, because only HttpStatusCode.OK passes
        /// the check. If HandleError returns, the same content is still handed to JsonConvert on
        /// the next line.
        /// </summary>
        public returnMessage UpdatePhotoSize(PhotoSize oPhotoSize)
        {
            var request = UpdatePhotoSizeRequest(oPhotoSize);
            // Execute blocks the calling thread until the server answers or the transport fails. A
            // transport failure leaves StatusCode at 0, which also goes to HandleError.
            var response = Client.Execute(request);
            // HandleError receives the whole response object, so it has the status, content and
            // error details to work with.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // An empty body deserializes to null rather than throwing, so a null result means
            // there was nothing to parse.
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdatePhotoSizeRequest(PhotoSize oPhotoSize)
        {
            // The resource is relative to the base URL held by Client. The DataFormat.Xml given
            // here is replaced on the next line. RequestFormat must be Json before AddBody runs,
            // because AddBody picks how to serialize from the format in force at that moment.
            var request = new RestRequest("report/UpdatePhotoSize", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // Each request gets its own serializer instance, so no serializer state is shared
            // between requests.
            request.JsonSerializer = new JsonSerializer();
            // The whole PhotoSize object becomes the JSON body of the PUT.
            request.AddBody(oPhotoSize);
            return request;
        }

        /// <summary>
        /// Fetches the hotel list from report/GetSinHotelList. The method takes no filter, so what
        /// comes back depends only on the server for that route.
        /// </summary>
        public List<Hotel> GetSinHotelList()
        {
            var request = GetSinHotelListRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<Hotel> returnObject = JsonConvert.DeserializeObject<List<Hotel>>(response.Content);
            return returnObject;
        }
        private RestRequest GetSinHotelListRequest()
        {
            // A GET with no body and no URL segments, so the JSON format and serializer set below
            // have nothing to serialize here.
            var request = new RestRequest("report/GetSinHotelList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// Sends a list of hotel ids and a language code and returns FilterInfo entries for them.
        /// The ids travel in the JSON body of a PUT, so a list of any length goes without building
        /// a long query string. Only languageCode is placed in the URL.
        /// </summary>
        public List<FilterInfo> GetFilteredHotels(List<int> hotelIds, string languageCode)
        {
            var request = GetFilteredHotelsRequest(hotelIds, languageCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<FilterInfo> returnObject = JsonConvert.DeserializeObject<List<FilterInfo>>(response.Content);
            return returnObject;
        }
        private RestRequest GetFilteredHotelsRequest(List<int> hotelIds, string languageCode)
        {
            // {languageCode} is a RestSharp URL segment token that AddUrlSegment replaces by name,
            // even inside the query part. For languageCode "en" the resource becomes
            // report/GetFilteredHotels?languageCode=en.
            var request = new RestRequest("report/GetFilteredHotels?languageCode={languageCode}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The serializer set just above is the one AddBody uses to write the id list.
            request.AddBody(hotelIds);
            // Calling ToString on a null languageCode throws NullReferenceException, so a null
            // code fails here before anything is sent.
            request.AddUrlSegment("languageCode", languageCode.ToString());
            return request;
        }

        /// <summary>
        /// Sends an OperatorPaymentRequest filter and returns the matching OperatorPaymentObject
        /// rows. Because the parameter is already named request, the builder's result is held in
        /// restRequest to keep the two apart.
        /// </summary>
        public List<OperatorPaymentObject> GetOperatorPaymentList(OperatorPaymentRequest request)
        {
            var restRequest = GetOperatorPaymentListRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<OperatorPaymentObject> returnObject = JsonConvert.DeserializeObject<List<OperatorPaymentObject>>(response.Content);
            return returnObject;
        }
        private RestRequest GetOperatorPaymentListRequest(OperatorPaymentRequest request)
        {
            // PUT lets the filter object travel as a JSON body. The route itself has no query
            // tokens.
            var restRequest = new RestRequest("report/GetOperatorPaymentList", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Reads B2C modules for one module type, language, currency and operator. All four values
        /// go in the query string of a GET.
        /// </summary>
        public List<Module> GetB2CModule(int ModuleType, string LanguageCode, int CurrencyId, int OperatorId)
        {
            var request = GetB2CModuleRequest(ModuleType, LanguageCode, CurrencyId, OperatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<Module> returnObject = JsonConvert.DeserializeObject<List<Module>>(response.Content);
            return returnObject;
        }
        private RestRequest GetB2CModuleRequest(int ModuleType, string LanguageCode, int CurrencyId, int OperatorId)
        {
            // Each {Name} token is filled by the AddUrlSegment call with the same name, so the
            // names must match exactly. Example: ModuleType 2, LanguageCode "tr", CurrencyId 1 and
            // OperatorId 7 give
            // report/GetB2CModule?ModuleType=2&LanguageCode=tr&CurrencyId=1&OperatorId=7.
            var request = new RestRequest("report/GetB2CModule?ModuleType={ModuleType}&LanguageCode={LanguageCode}&CurrencyId={CurrencyId}&OperatorId={OperatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ModuleType", ModuleType.ToString());
            // ToString on the string LanguageCode changes nothing unless the value is null, in
            // which case it throws NullReferenceException. The int parameters can never be null.
            request.AddUrlSegment("LanguageCode", LanguageCode.ToString());
            request.AddUrlSegment("CurrencyId", CurrencyId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the slider module content for one language as a list of SliderModuleResponse.
        /// </summary>
        public List<SliderModuleResponse> GetB2CSliderModule(string languageCode)
        {
            var request = GetB2CSliderModuleRequest(languageCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<SliderModuleResponse> returnObject = JsonConvert.DeserializeObject<List<SliderModuleResponse>>(response.Content);
            return returnObject;
        }
        private RestRequest GetB2CSliderModuleRequest(string languageCode)
        {
            var request = new RestRequest("report/GetB2CSliderModule?languageCode={languageCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // A null languageCode throws here at ToString, before the request is executed.
            request.AddUrlSegment("languageCode", languageCode.ToString());
            return request;
        }
        /// <summary>
        /// Reads social network entries for a RecId from the Service1 route group, so the same base
        /// URL must serve both the Service1 and report groups.
        /// </summary>
        public List<SocialNetwork> GetSocialNetwork(int RecId)
        {
            var request = GetSocialNetworkRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<SocialNetwork> returnObject = JsonConvert.DeserializeObject<List<SocialNetwork>>(response.Content);
            return returnObject;
        }
        private RestRequest GetSocialNetworkRequest(int RecId)
        {
            // RecId 12 gives Service1/GetSocialNetwork?RecId=12.
            var request = new RestRequest("Service1/GetSocialNetwork?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Writes one SocialNetwork record as the JSON body of a PUT and returns the server's
        /// returnMessage. Together with GetSocialNetwork it forms a read and update pair on
        /// Service1.
        /// </summary>
        public returnMessage UpdateSocialNetwork(SocialNetwork oSocialNetwork)
        {
            var request = UpdateSocialNetworkRequest(oSocialNetwork);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdateSocialNetworkRequest(SocialNetwork oSocialNetwork)
        {
            var request = new RestRequest("Service1/UpdateSocialNetwork", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSocialNetwork);
            return request;
        }

        /// <summary>
        /// Unlike GetSocialNetwork, this takes no RecId, uses the report route and deserializes
        /// into SocialNetworkObject rather than SocialNetwork.
        /// </summary>
        public List<SocialNetworkObject> GetSocialNetworkList()
        {
            var request = GetSocialNetworkListRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<SocialNetworkObject> returnObject = JsonConvert.DeserializeObject<List<SocialNetworkObject>>(response.Content);
            return returnObject;
        }
        private RestRequest GetSocialNetworkListRequest()
        {
            var request = new RestRequest("report/GetSocialNetworkList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// This overload takes only a language code and returns a list of PageResponse. The
        /// three-argument overload below returns a single PageResponse for one page and subpage. C#
        /// picks between them by argument count.
        /// </summary>
        public List<PageResponse> GetPageResponse(string LanguageCode)
        {
            var request = GetPageResponseRequest(LanguageCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<PageResponse> returnObject = JsonConvert.DeserializeObject<List<PageResponse>>(response.Content);
            return returnObject;
        }
        /// <summary>
        /// The private builders are overloaded the same way, so each public overload reaches its
        /// own builder by argument count.
        /// </summary>
        private RestRequest GetPageResponseRequest(string LanguageCode)
        {
            var request = new RestRequest("report/GetPageResponse?LanguageCode={LanguageCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("LanguageCode", LanguageCode.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one page's content. The server's JSON must be a single object here, because a
        /// JSON array cannot be deserialized into PageResponse and would throw.
        /// </summary>
        public PageResponse GetPageResponse(string LanguageCode, string page, string subpage)
        {
            var request = GetPageResponseRequest(LanguageCode, page, subpage);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            PageResponse returnObject = JsonConvert.DeserializeObject<PageResponse>(response.Content);
            return returnObject;
        }
        private RestRequest GetPageResponseRequest(string LanguageCode, string page, string subpage)
        {
            // Example: LanguageCode "en", page "about" and subpage "team" give
            // report/GetPageResponse?LanguageCode=en&page=about&subpage=team.
            var request = new RestRequest("report/GetPageResponse?LanguageCode={LanguageCode}&page={page}&subpage={subpage}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("LanguageCode", LanguageCode.ToString());
            request.AddUrlSegment("page", page.ToString());
            // A null page or subpage throws at ToString, so a caller with no subpage must pass a
            // string rather than null.
            request.AddUrlSegment("subpage", subpage.ToString());
            return request;
        }
        /// <summary>
        /// Saves a WebTour. The three Update methods for tours, tour photos and tour definitions
        /// all use the Tour route group and return only a returnMessage, not the saved object.
        /// </summary>
        public returnMessage UpdateWebTour(WebTour oWebTour)
        {
            var request = UpdateWebTourRequest(oWebTour);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdateWebTourRequest(WebTour oWebTour)
        {
            var request = new RestRequest("Tour/UpdateWebTour", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oWebTour);
            return request;
        }

        /// <summary>
        /// Saves one WebTourPhoto, sent whole as the JSON body of a PUT.
        /// </summary>
        public returnMessage UpdateWebTourPhoto(WebTourPhoto oWebTourPhoto)
        {
            var request = UpdateWebTourPhotoRequest(oWebTourPhoto);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdateWebTourPhotoRequest(WebTourPhoto oWebTourPhoto)
        {
            var request = new RestRequest("Tour/UpdateWebTourPhoto", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oWebTourPhoto);
            return request;
        }
        /// <summary>
        /// Saves one WebTourDeffination as a JSON PUT body. The route string must match the
        /// server's route exactly.
        /// </summary>
        public returnMessage UpdateWebTourDeffination(WebTourDeffination oWebTourDeffination)
        {
            var request = UpdateWebTourDeffinationRequest(oWebTourDeffination);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdateWebTourDeffinationRequest(WebTourDeffination oWebTourDeffination)
        {
            var request = new RestRequest("Tour/UpdateWebTourDeffination", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oWebTourDeffination);
            return request;
        }

        /// <summary>
        /// Returns web tours for a RecId as a list. The id goes in the query string of a GET.
        /// </summary>
        public List<WebTour> GetWebTourList(int RecId)
        {
            var request = GetWebTourListRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<WebTour> returnObject = JsonConvert.DeserializeObject<List<WebTour>>(response.Content);
            return returnObject;
        }
        private RestRequest GetWebTourListRequest(int RecId)
        {
            // RecId 5 gives Tour/GetWebTourList?RecId=5.
            var request = new RestRequest("Tour/GetWebTourList?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Type defaults to -1 and is always sent, so a call without Type still carries Type=-1.
        /// For example, GetWebTourDeffination(5) requests
        /// Tour/GetWebTourDeffination?RecId=5&amp;Type=-1.
        /// </summary>
        public List<WebTourDeffination> GetWebTourDeffination(int RecId, int Type = -1)
        {
            var request = GetWebTourDeffinationRequest(RecId, Type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<WebTourDeffination> returnObject = JsonConvert.DeserializeObject<List<WebTourDeffination>>(response.Content);
            return returnObject;
        }
        /// <summary>
        /// The default on this builder never takes effect from the public method, because that
        /// method always passes its own Type through.
        /// </summary>
        private RestRequest GetWebTourDeffinationRequest(int RecId, int Type = -1)
        {
            var request = new RestRequest("Tour/GetWebTourDeffination?RecId={RecId}&Type={Type}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("Type", Type.ToString());
            return request;
        }
        /// <summary>
        /// Filters photos by RecId. GetWebTourPhotoByTourId below filters by WebTourId instead, and
        /// both deserialize into List&lt;WebTourPhoto&gt;.
        /// </summary>
        public List<WebTourPhoto> GetWebTourPhoto(int RecId)
        {
            var request = GetWebTourPhotoRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<WebTourPhoto> returnObject = JsonConvert.DeserializeObject<List<WebTourPhoto>>(response.Content);
            return returnObject;
        }
        private RestRequest GetWebTourPhotoRequest(int RecId)
        {
            var request = new RestRequest("Tour/GetWebTourPhoto?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Takes a tour id instead of a RecId and asks a separate route,
        /// Tour/GetWebTourPhotoByTourId.
        /// </summary>
        public List<WebTourPhoto> GetWebTourPhotoByTourId(int WebTourId)
        {
            var request = GetWebTourPhotoByTourIdRequest(WebTourId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<WebTourPhoto> returnObject = JsonConvert.DeserializeObject<List<WebTourPhoto>>(response.Content);
            return returnObject;
        }
        private RestRequest GetWebTourPhotoByTourIdRequest(int WebTourId)
        {
            var request = new RestRequest("Tour/GetWebTourPhotoByTourId?WebTourId={WebTourId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("WebTourId", WebTourId.ToString());
            return request;
        }
        /// <summary>
        /// Sends a list of tour ids in the body of a PUT, with language, category, subcategory and
        /// B2CHotelModuleGroupItemd in the query, and returns TourModuleResponse entries.
        /// B2CHotelModuleGroupItemd defaults to 0 and, like every other segment, is always sent.
        /// </summary>
        public List<TourModuleResponse> getTourModuleResponse(string languageCode, int categoryId, int subCategoryId, List<int> TourId, int B2CHotelModuleGroupItemd = 0)
        {
            var request = getTourModuleResponseRequest(languageCode, categoryId, subCategoryId, TourId, B2CHotelModuleGroupItemd);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<TourModuleResponse> returnObject = JsonConvert.DeserializeObject<List<TourModuleResponse>>(response.Content);
            return returnObject;
        }
        private RestRequest getTourModuleResponseRequest(string languageCode, int categoryId, int subCategoryId, List<int> TourId, int B2CHotelModuleGroupItemd = 0)
        {
            // Example: languageCode "en", categoryId 3, subCategoryId 0 and the default 0 give
            // Tour/getTourModuleResponse?languageCode=en&categoryId=3&subCategoryId=0&B2CHotelModuleGroupItemd=0,
            // with TourId as the body.
            var request = new RestRequest("Tour/getTourModuleResponse?languageCode={languageCode}&categoryId={categoryId}&subCategoryId={subCategoryId}&B2CHotelModuleGroupItemd={B2CHotelModuleGroupItemd}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("languageCode", languageCode.ToString());
            request.AddUrlSegment("categoryId", categoryId.ToString());
            request.AddUrlSegment("subCategoryId", subCategoryId.ToString());
            request.AddUrlSegment("B2CHotelModuleGroupItemd", B2CHotelModuleGroupItemd.ToString());
            // The body is added after the URL segments. This order does not change the URL, but
            // the JSON format and serializer set above must already be in place.
            request.AddBody(TourId);
            return request;
        }
        /// <summary>
        /// Returns one TourCategoryResponse object for a language, not a list.
        /// </summary>
        public TourCategoryResponse GetTourCategoryResponse(string languageCode)
        {
            var request = GetTourCategoryResponseRequest(languageCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            TourCategoryResponse returnObject = JsonConvert.DeserializeObject<TourCategoryResponse>(response.Content);
            return returnObject;
        }
        private RestRequest GetTourCategoryResponseRequest(string languageCode)
        {
            var request = new RestRequest("Tour/GetTourCategoryResponse?languageCode={languageCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("languageCode", languageCode.ToString());
            return request;
        }


        /// <summary>
        /// This overload takes a ReservationCollectRequest filter and returns
        /// ReservationCollectObject rows. The overload taking RecId, ReservationId and DocumentNo
        /// returns ReservationCollect records. Both reach the same server path, one by PUT and one
        /// by GET.
        /// </summary>
        public List<ReservationCollectObject> GetReservationCollectList(ReservationCollectRequest request)
        {
            var restRequest = GetReservationCollectListRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<ReservationCollectObject> returnObject = JsonConvert.DeserializeObject<List<ReservationCollectObject>>(response.Content);
            return returnObject;
        }
        private RestRequest GetReservationCollectListRequest(ReservationCollectRequest request)
        {
            // The text after the question mark has no {token} and no AddUrlSegment call, so it
            // goes out as written. The filter itself is the JSON body of the PUT.
            var restRequest = new RestRequest("Service1/GetReservationCollectList?ReservationCollectRequest", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// All three values are always put into the query string; this method gives no way to leave
        /// one out.
        /// </summary>
        public List<ReservationCollect> GetReservationCollectList(int RecId, int ReservationId, string DocumentNo)
        {
            var request = GetReservationCollectListRequest(RecId, ReservationId, DocumentNo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<ReservationCollect> returnObject = JsonConvert.DeserializeObject<List<ReservationCollect>>(response.Content);
            return returnObject;
        }
        private RestRequest GetReservationCollectListRequest(int RecId, int ReservationId, string DocumentNo)
        {
            var request = new RestRequest("Service1/GetReservationCollectList?RecId={RecId}&ReservationId={ReservationId}&DocumentNo={DocumentNo}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("ReservationId", ReservationId.ToString());
            // A null DocumentNo throws NullReferenceException here, before the request is sent.
            request.AddUrlSegment("DocumentNo", DocumentNo.ToString());
            return request;
        }
        /// <summary>
        /// Writes one ReservationCollect as the JSON body of a PUT and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateReservationCollect(ReservationCollect ReservationCollect)
        {
            var request = UpdateReservationCollectRequest(ReservationCollect);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
        private RestRequest UpdateReservationCollectRequest(ReservationCollect ReservationCollect)
        {
            var request = new RestRequest("Service1/UpdateReservationCollect", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ReservationCollect);
            return request;
        }
        /// <summary>
        /// Returns a plain list of strings from Tour/getsednaxoperator. The response must be a JSON
        /// array, or deserialization throws.
        /// </summary>
        public List<string> getsednaxoperator()
        {
            var request = getsednaxoperatorRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<string> returnObject = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return returnObject;
        }
        private RestRequest getsednaxoperatorRequest()
        {
            var request = new RestRequest("Tour/getsednaxoperator", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Looks up sednaxrezCustomer records by voucher, operator, first name and last name. All
        /// four values go in the query string of a GET.
        /// </summary>
        public List<sednaxrezCustomer> GetCustomerForRenlatorX(string Voucher, string Operator, string firstname, string lastname)
        {
            var request = GetCustomerForRenlatorXRequest(Voucher, Operator, firstname, lastname);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            List<sednaxrezCustomer> returnObject = JsonConvert.DeserializeObject<List<sednaxrezCustomer>>(response.Content);
            return returnObject;
        }
        private RestRequest GetCustomerForRenlatorXRequest(string Voucher, string Operator, string firstname, string lastname)
        {
            var request = new RestRequest("Tour/GetCustomerForRenlatorX?Voucher={Voucher}&Operator={Operator}&firstname={firstname}&lastname={lastname}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Any null argument among the four throws NullReferenceException at its ToString call,
            // so no partial request is ever executed.
            request.AddUrlSegment("Voucher", Voucher.ToString());
            request.AddUrlSegment("Operator", Operator.ToString());
            request.AddUrlSegment("firstname", firstname.ToString());
            request.AddUrlSegment("lastname", lastname.ToString());
            return request;
        }

        /// <summary>
        /// Sends an ePaymentTicket through its request builder and returns the returnMessage. Like
        /// the other Update methods, it reports a failure only through the status check and
        /// HandleError.
        /// </summary>
        public returnMessage UpdateePaymentTicket(ePaymentTicket oePaymentTicket)
        {
            var request = UpdateePaymentTicketRequest(oePaymentTicket);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnObject;
        }
    }
}
