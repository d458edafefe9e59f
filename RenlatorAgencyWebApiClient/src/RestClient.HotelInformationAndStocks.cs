/*
 * Exposes HTTP endpoints as typed methods on the partial RestClient. Each operation pairs a
 * builder that assembles a RestRequest (resource template, URL segments, headers, JSON body) with
 * a public method that executes it and deserializes the response content with Newtonsoft.Json.
 * Agency-side calls run on the shared Client, and many of them pass a non-OK status to HandleError
 * before deserializing. The hotel-information calls (token, invoice, market, hotel, room type and
 * sale) run on the informationClient field instead. GetAuthorizationToken recreates that client
 * for a base URL, and the token it returns is passed into the other hotel-information methods as a
 * header value. Dates in query strings are formatted with the class's DateFormat.
 */
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;

using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Tui Reservation

        /// <summary>
        /// Builds the request through GetTuiReservationRestRequest, executes it on Client, passes a
        /// non-OK status to HandleError, then deserializes the body into a list of reservations.
        /// </summary>
        public List<TuiReservation> GetTuiReservation(int TuiRecId, int RenlatorResId, string TourOpId)
        {
            var request = GetTuiReservationRestRequest(TuiRecId, RenlatorResId, TourOpId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<TuiReservation>>(response.Content);
            return result;
        }
        
        #endregion

        #region Cross Board

        /// <summary>
        /// Builds a GET against Report/GetCrossBoard. AddUrlSegment replaces the {operatorRecId}
        /// and {HotelId} tokens in the resource, so each token name must match the name given to
        /// AddUrlSegment.
        /// </summary>
        private RestRequest GetCrossBoardRestRequest(int operatorRecId, int HotelId)
        {
            var request = new RestRequest("Report/GetCrossBoard?operatorRecId={operatorRecId}&HotelId={HotelId}", Method.GET, DataFormat.Xml);
            // The constructor receives DataFormat.Xml, but this assignment overrides it, so the
            // request declares and serializes JSON. Every builder below repeats this pattern.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());

            return request;
        }

        /// <summary>
        /// The body is read as a JSON string literal. DeserializeObject&lt;string&gt; unwraps the
        /// quotes, so a body of "abc" yields abc.
        /// </summary>
        public string GetCrossBoard(int operatorRecId, int HotelId)
        {
            var request = GetCrossBoardRestRequest(operatorRecId, HotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }
        #endregion

        #region Calculate Sql In Shop

        /// <summary>
        /// Builds a GET to Tour/CalcShopSql whose only query value is the ticket id, rendered as
        /// decimal text.
        /// </summary>
        private RestRequest CalcShopSqlRestRequest(int TicketId)
        {
            var request = new RestRequest("Tour/CalcShopSql?TicketId={TicketId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());

            return request;
        }

        /// <summary>
        /// Follows the same execute, HandleError and deserialize-as-JSON-string sequence as
        /// GetCrossBoard.
        /// </summary>
        public string CalcShopSql(int TicketId)
        {

            var request = CalcShopSqlRestRequest(TicketId); ;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }
        #endregion

        #region Operation Control For Accounting

        /// <summary>
        /// Puts thirteen scalar filters into the query string of a POST and carries the services
        /// list separately as its JSON body.
        /// </summary>
        private RestRequest GetOperationControlRestRequest(DateTime BeginDate, DateTime EndDate, int CompanyId,
            byte Type, int VehicleId, string InvoiceNo, byte AccControl, byte InvoiceControl, int TourId, int RecId,
            int MainRegionId, int SubRegionId, int TrfRegionId, List<int> services)
        {
            var request = new RestRequest("Tour/GetOperationControl?BeginDate={BeginDate}&EndDate={EndDate}&CompanyId={CompanyId}&Type={Type}&VehicleId={VehicleId}&InvoiceNo={InvoiceNo}&AccControl={AccControl}&InvoiceControl={InvoiceControl}&TourId={TourId}&RecId={RecId}&MainRegionId={MainRegionId}&SubRegionId={SubRegionId}&TrfRegionId={TrfRegionId}", Method.POST, DataFormat.Xml);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Both dates go through DateFormat, so the server receives them in one consistent
            // textual form.
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            request.AddUrlSegment("CompanyId", CompanyId.ToString());
            // Byte values such as Type, AccControl and InvoiceControl are sent as decimal text, so
            // 2 becomes "2".
            request.AddUrlSegment("Type", Type.ToString());
            request.AddUrlSegment("VehicleId", VehicleId.ToString());
            // InvoiceNo is a string, and calling ToString on it throws NullReferenceException when
            // it is null. That happens here, before any request is sent.
            request.AddUrlSegment("InvoiceNo", InvoiceNo.ToString());
            request.AddUrlSegment("AccControl", AccControl.ToString());
            request.AddUrlSegment("InvoiceControl", InvoiceControl.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("TrfRegionId", TrfRegionId.ToString());
            // Because RequestFormat is Json, AddBody serializes the services list as a JSON array,
            // for example [3,7].
            request.AddBody(services);

            return request;
        }

        public List<OperationControl> GetOperationControl(DateTime BeginDate, DateTime EndDate, int CompanyId, byte Type,
            int VehicleId, string InvoiceNo, byte AccControl, byte InvoiceControl, int TourId, int RecId, int MainRegionId, int SubRegionId, int TrfRegionId, List<int> services)
        {
            var request = GetOperationControlRestRequest(BeginDate, EndDate, CompanyId, Type, VehicleId, InvoiceNo, AccControl, InvoiceControl, TourId, RecId, MainRegionId, SubRegionId, TrfRegionId, services);
            // Sets the timeout on the shared Client to 300000 ms (five minutes) before executing.
            // The value stays on that instance, so later calls through Client keep it.
            Client.Timeout = 300000;
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<List<OperationControl>>(response.Content);
            return result;

        }

        #endregion

        #region Company List For Shop

        /// <summary>
        /// Builds a PUT that carries the id list as its JSON body. The trailing "?" in the resource
        /// adds no query values.
        /// </summary>
        private RestRequest GetCustomerListForShopRestRequest(List<int> ids)
        {
            var request = new RestRequest("Tour/GetCustomerListForShop?", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ids);

            return request;
        }

        public List<Customer> GetCustomerListForShop(List<int> ids)
        {
            var request = GetCustomerListForShopRestRequest(ids);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<Customer>>(response.Content);
            return result;
        }
        #endregion

        #region WebShop List

        /// <summary>
        /// Places ShopCode, Password, the formatted TourDateBegin and RecId in the query string.
        /// ToString on a null ShopCode or Password throws NullReferenceException.
        /// </summary>
        private RestRequest GetWebShopListRestRequest(string ShopCode, string Password, DateTime TourDateBegin, int RecId)
        {
            var request = new RestRequest("Tour/GetWebShopList?ShopCode={ShopCode}&Password={Password}&TourDateBegin={TourDateBegin}&RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("ShopCode", ShopCode.ToString());
            request.AddUrlSegment("Password", Password.ToString());
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;

        }

        /// <summary>
        /// Executes on Client, passes a non-OK status to HandleError, and deserializes the body
        /// into a list of WebShop records.
        /// </summary>
        public List<WebShop> GetWebShopList(string ShopCode, string Password, DateTime TourDateBegin, int RecId)
        {
            var request = GetWebShopListRestRequest(ShopCode, Password, TourDateBegin, RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebShop>>(response.Content);
            return result;
        }
        #endregion

        #region LockOperation
        /// <summary>
        /// Sends the Lock and islock flags in the query as "True"/"False" (bool.ToString) and the
        /// TourVehicleId list as the JSON body of a PUT.
        /// </summary>
        private RestRequest LockOperationRestRequest(List<int> TourVehicleId, bool Lock, bool islock)
        {

            var request = new RestRequest("Tour/LockOperation?Lock={Lock}&islock={islock}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Lock", Lock.ToString());
            request.AddUrlSegment("islock", islock.ToString());
            request.AddBody(TourVehicleId);

            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage after the usual HandleError check on a non-OK status.
        /// </summary>
        public returnMessage LockOperation(List<int> TourVehicleId, bool Lock, bool islock)
        {
            var request = LockOperationRestRequest(TourVehicleId, Lock, islock);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #endregion


        #region REserve
        /// <summary>
        /// Builds a PUT with no body; the detail id travels only in the query string.
        /// </summary>
        private RestRequest UpdateReservationSummaryRestRequest(int reservationDetailId)
        {
            var request = new RestRequest("Reservation/UpdateReservationSummary?reservationDetailId={reservationDetailId}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());

            return request;
        }

        /// <summary>
        /// Executes on Client, passes a non-OK status to HandleError, and reads the reply as a
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateReservationSummary(int reservationDetailId)
        {
            var request = UpdateReservationSummaryRestRequest(reservationDetailId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #endregion

        #region SederEach2

        /// <summary>
        /// Builds a form-encoded POST to "token". The Content-Type header and the GetOrPost
        /// parameters make ApiKey, ApiSecret, AppId and grant_type go out as form fields rather
        /// than a JSON body.
        /// </summary>
        public RestRequest GetAuthorizationTokenRestRequest(string appKey, string secretKey)
        {
            var request = new RestRequest("token", Method.POST, DataFormat.Xml);
            request.JsonSerializer = new JsonSerializer();
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddParameter("ApiKey", appKey, ParameterType.GetOrPost);
            request.AddParameter("ApiSecret", secretKey, ParameterType.GetOrPost);
            // AppId is a fixed literal rather than an argument, so every token request sends the
            // same value.
            request.AddParameter("AppId", "YOUR_APP_ID", ParameterType.GetOrPost);
            request.AddParameter("grant_type", "password", ParameterType.GetOrPost);
            return request;
        }

        /// <summary>
        /// Replaces informationClient with a new UrlSegmentRestClient for baseUrl and a new
        /// CookieContainer, so cookies from an earlier client are not carried over. Every
        /// hotel-information call in this file then executes on this client. The result is the
        /// access_token text on HTTP 200 and an empty string on any other status; HandleError is
        /// not involved.
        /// </summary>
        public string GetAuthorizationToken(string baseUrl, string appKey, string secretKey)
        {
            informationClient = new Classes.UrlSegmentRestClient(baseUrl);
            informationClient.CookieContainer = new System.Net.CookieContainer();
            var request = GetAuthorizationTokenRestRequest(appKey, secretKey);
            var response = informationClient.Execute(request);

            var token = string.Empty;
            // The content is parsed before the status check, so a body that is not a JSON object
            // raises a JsonException even when the status is not OK.
            Dictionary<string, object> results = JsonConvert.DeserializeObject<Dictionary<string, object>>(response.Content);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // If a 200 body has no access_token entry, the dictionary indexer throws
                // KeyNotFoundException.
                token = results["access_token"].ToString();
            }

            return token;
        }


        /// <summary>
        /// Builds an authorized PUT to api/v2/invoice that carries IsConfirm, an optional
        /// Description and the header's requirements as GetOrPost parameters, with the token sent
        /// as a Bearer value.
        /// </summary>
        public RestRequest SendConfirmeInformationRestRequest(string authorizationtoken, InvoiceInfoHeader header)
        {
            var request = new RestRequest("api/v2/invoice", Method.PUT, DataFormat.Xml);
            request.JsonSerializer = new JsonSerializer();
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);
            request.AddParameter("IsConfirm", header.IsConfirm, ParameterType.GetOrPost);
            // Description is sent only when non-empty, so null and "" both leave the field out.
            if (!String.IsNullOrEmpty(header.Description))
            {
                request.AddParameter("Description", header.Description, ParameterType.GetOrPost);
            }
            // Each requirement key is prefixed with "Requirements[0].", so all entries land on the
            // first element of a Requirements collection. For example, key Code with value 12
            // becomes Requirements[0].Code=12. A null Requirements makes the foreach throw.
            foreach (KeyValuePair<string, object> requirement in header.Requirements)
            {
                request.AddParameter("Requirements[0]." + requirement.Key.ToString(), requirement.Value, ParameterType.GetOrPost);
            }
            return request;
        }

        /// <summary>
        /// Builds the same request as SendConfirmeInformationRestRequest, step for step. The
        /// difference between the two outcomes comes only from header.IsConfirm.
        /// </summary>
        public RestRequest SendNotConfirmeInformationRestRequest(string authorizationtoken, InvoiceInfoHeader header)
        {
            var request = new RestRequest("api/v2/invoice", Method.PUT, DataFormat.Xml);
            request.JsonSerializer = new JsonSerializer();
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);
            request.AddParameter("IsConfirm", header.IsConfirm, ParameterType.GetOrPost);
            if (!String.IsNullOrEmpty(header.Description))
            {
                request.AddParameter("Description", header.Description, ParameterType.GetOrPost);
            }
            foreach (KeyValuePair<string, object> requirement in header.Requirements)
            {
                request.AddParameter("Requirements[0]." + requirement.Key.ToString(), requirement.Value, ParameterType.GetOrPost);
            }
            return request;
        }

        /// <summary>
        /// Executes on informationClient and reduces the outcome to "ok" for HTTP 200 and "error"
        /// for any other status. The response body is not read.
        /// </summary>
        public string SendNotConfirmeInformationToSin(string authorizationtoken, InvoiceInfoHeader header)
        {
            var request = SendNotConfirmeInformationRestRequest(authorizationtoken, header);
            var response = informationClient.Execute(request);
            string result = string.Empty;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                result = "ok";
            }
            else
            {
                result = "error";
            }
            return result;
        }

        /// <summary>
        /// Uses the same status-to-text mapping as SendNotConfirmeInformationToSin, with the
        /// request built by SendConfirmeInformationRestRequest.
        /// </summary>
        public string SendConfirmeInformationToSin(string authorizationtoken, InvoiceInfoHeader header)
        {
            var request = SendConfirmeInformationRestRequest(authorizationtoken, header);
            var response = informationClient.Execute(request);
            string result = string.Empty;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                result = "ok";
            }
            else
            {
                result = "error";
            }
            return result;
        }

        #region Markets

        /// <summary>
        /// Builds a GET to api/v2/market that needs only the Bearer token.
        /// </summary>
        public RestRequest GetMarketsFromHotelInformationRestRequest(string authorizationtoken)
        {
            var request = new RestRequest("api/v2/market", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);

            return request;

        }

        /// <summary>
        /// Executes on informationClient and deserializes whatever content comes back, with no
        /// status check and no HandleError call.
        /// </summary>
        public List<Renlator.Agency.Data.HotelInformationMarket> GetMarketsFromHotelInformation(string authorizationtoken)
        {
            var request = GetMarketsFromHotelInformationRestRequest(authorizationtoken);
            var response = informationClient.Execute(request);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelInformationMarket>>(response.Content);
            return result;

        }
        #endregion

        #region Hotel Light

        /// <summary>
        /// Sends languageCode unchanged and myOwnData as "True" or "False" in the query, with the
        /// token as a Bearer header.
        /// </summary>
        public RestRequest GetHotelLightFromHotelInformationRestRequest(string langCode, string authorizationtoken, bool myOwnData)
        {
            var request = new RestRequest("api/v2/hotel/light?languageCode={languageCode}&myOwnData={myOwnData}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("languageCode", langCode);
            request.AddUrlSegment("myOwnData", myOwnData.ToString());
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);

            return request;

        }

        /// <summary>
        /// Deserializes the response without a status check. The request goes to whatever base URL
        /// informationClient was created with by GetAuthorizationToken.
        /// </summary>
        public List<Renlator.Agency.Data.HotelInformationHotel> GetHotelLightFromHotelInformation(string baseUrl, string langCode, string authorizationtoken, bool myOwnData)
        {
            var request = GetHotelLightFromHotelInformationRestRequest(langCode, authorizationtoken, myOwnData);
            var response = informationClient.Execute(request);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelInformationHotel>>(response.Content);
            return result;

        }
        #endregion

        #region RoomTypes
        /// <summary>
        /// The hotel id becomes a path segment: hotelId "42" and langCode "en" give
        /// RoomTypeLight/42?languageCode=en. The token goes in an Authorization-Token header as the
        /// raw value, without a Bearer prefix.
        /// </summary>
        public RestRequest GetRoomTypeLightFromHotelInformationRestRequest(string hotelId, string langCode, string authorizationtoken)
        {
            var request = new RestRequest("RoomTypeLight/{hotelId}?languageCode={languageCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId);
            request.AddUrlSegment("languageCode", langCode);
            request.AddHeader("Authorization-Token", authorizationtoken);
            return request;

        }

        /// <summary>
        /// Executes on informationClient and deserializes the room list with no status check.
        /// </summary>
        public List<Renlator.Agency.Data.HotelInformationRoom> GetRoomTypeLightFromHotelInformation(string baseUrl, string hotelId, string langCode, string authorizationtoken)
        {
            var request = GetRoomTypeLightFromHotelInformationRestRequest(hotelId, langCode, authorizationtoken);
            var response = informationClient.Execute(request);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelInformationRoom>>(response.Content);
            return result;

        }
        #endregion

        #region Invoice


        /// <summary>
        /// Builds the resource text and its URL segments under identical conditions: a token is
        /// appended only when its filter value is set, and the matching AddUrlSegment runs under
        /// the same test, so the two blocks must change together. For example, HotelId 5, a
        /// BeginDate, a null EndDate and an empty No give
        /// api/v2/invoice?SelectedConfirmTypes[0]={type}&amp;SelectedHotels[0]={hotelId}&amp;BeginDate={BeginDate}.
        /// </summary>
        public RestRequest GetInvoiceFromHotelInformationRestRequest(string authorizationtoken, InvoiceFilter filter)
        {
            var resource = "api/v2/invoice?SelectedConfirmTypes[0]={type}";
            // A HotelId of zero or below leaves the hotel filter out.
            if (filter.HotelId > 0)
            {
                resource += "&SelectedHotels[0]={hotelId}";
            }
            if (filter.BeginDate != null)
            {
                resource += "&BeginDate={BeginDate}";
            }
            if (filter.EndDate != null)
            {
                resource += "&EndDate={EndDate}";
            }
            if (!string.IsNullOrEmpty(filter.No))
            {
                resource += "&No={No}";
            }

            var request = new RestRequest(resource, Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The confirm type is always sent; it is the only token present in every resource
            // variant.
            request.AddUrlSegment("type", filter.Type.ToString());
            if (filter.HotelId > 0)
            {
                request.AddUrlSegment("hotelId", filter.HotelId.ToString());
            }

            if (filter.BeginDate != null)
            {
                // BeginDate and EndDate are nullable, and .Value is read only after the matching
                // null check.
                request.AddUrlSegment("BeginDate", filter.BeginDate.Value.ToString(DateFormat));
            }
            if (filter.EndDate != null)
            {
                request.AddUrlSegment("EndDate", filter.EndDate.Value.ToString(DateFormat));
            }
            if (!string.IsNullOrEmpty(filter.No))
            {
                request.AddUrlSegment("No", filter.No);
            }
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);
            return request;

        }

        /// <summary>
        /// Executes on informationClient and deserializes the invoice list regardless of status
        /// code.
        /// </summary>
        public List<InvoiceDTO> GetInvoiceFromHotelInformation(string authorizationtoken, InvoiceFilter filter)
        {
            var request = GetInvoiceFromHotelInformationRestRequest(authorizationtoken, filter);
            var response = informationClient.Execute(request);
            var result = JsonConvert.DeserializeObject<List<InvoiceDTO>>(response.Content);
            return result;
        }
        #endregion

        #endregion

        #region Sales (Stop Sales)

        /// <summary>
        /// Sends every filter value on each call. The four dates each pass through DateFormat, and
        /// the token goes as a Bearer header.
        /// </summary>
        public RestRequest GetSaleFromHotelInformationRestRequest(string authorizationtoken, InformationFilterForStopSales filter)
        {
            var request = new RestRequest("api/v2/sale?FirstBeginDate={firstBeginDate}&LastBeginDate={lastBeginDate}&FirstEndDate={firstEndDate}&LastEndDate={lastEndDate}&Type={type}&HotelId={hotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("firstBeginDate", filter.FirstBeginDate.ToString(DateFormat));
            request.AddUrlSegment("lastBeginDate", filter.LastBeginDate.ToString(DateFormat));
            request.AddUrlSegment("firstEndDate", filter.FirstEndDate.ToString(DateFormat));
            request.AddUrlSegment("lastEndDate", filter.LastEndDate.ToString(DateFormat));
            // NoMatter maps to a null int?, whose ToString is an empty string, so the query
            // carries Type= with no value. Any other type is sent as its integer value, so a
            // member whose value is 2 gives Type=2.
            request.AddUrlSegment("type", (filter.Type == Renlator.Agency.Data.InformationSaleType.NoMatter ? default(int?) : (int)filter.Type).ToString());
            request.AddUrlSegment("hotelId", filter.HotelId.ToString());
            request.AddHeader("Authorization", "Bearer " + authorizationtoken);
            return request;

        }


        /// <summary>
        /// Executes on informationClient and deserializes the sale list with no status check.
        /// </summary>
        public List<SaleInfo> GetSaleFromHotelInformation(string authorizationtoken, InformationFilterForStopSales filter)
        {
            var request = GetSaleFromHotelInformationRestRequest(authorizationtoken, filter);
            var response = informationClient.Execute(request);
            var result = JsonConvert.DeserializeObject<List<SaleInfo>>(response.Content);
            return result;

        }


        /// <summary>
        /// Builds a POST to the agency API with the whole filter serialized as the JSON body.
        /// </summary>
        public RestRequest GetImportesStopSaleFromHotelInformationRequest(InformationFilterForStopSales filter)
        {
            var request = new RestRequest("Reservation/ImportedStopSaleFromHotelInformation", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// Runs on Client rather than informationClient, passes a non-OK status to HandleError, and
        /// reads the reply as a list of integers.
        /// </summary>
        public List<int> GetImportesStopSaleFromHotelInformation(InformationFilterForStopSales filter)
        {
            var request = GetImportesStopSaleFromHotelInformationRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return result;
        }


        /// <summary>
        /// Builds a GET to Tour/GetServiceTickets keyed by the service id.
        /// </summary>
        private RestRequest GetServiceTicketsRequest(int serviceId)
        {
            var request = new RestRequest("Tour/GetServiceTickets?serviceId={serviceId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("serviceId", serviceId.ToString());
            return request;
        }

        /// <summary>
        /// Deserializes the ticket details from whatever content comes back; no status check or
        /// HandleError call is made.
        /// </summary>
        public List<ServiceStockTraceDetail> GetServiceTickets(int serviceId)
        {
            var request = GetServiceTicketsRequest(serviceId);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<List<ServiceStockTraceDetail>>(response.Content);
            return result;
        }
        /// <summary>
        /// The local is named restRequest because the parameter already uses the name request. The
        /// parameter object becomes the JSON body of the POST.
        /// </summary>
        private RestRequest UpdateGuideReturnTicketRequest(GuideTicketUseRequest request)
        {
            var restRequest = new RestRequest("Tour/UpdateGuideReturnTicket", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        #endregion

        #region Guide Stock

        /// <summary>
        /// Reads the reply as a returnMessage without checking the status code.
        /// </summary>
        public returnMessage UpdateGuideReturnTicket(GuideTicketUseRequest request)
        {
            var restRequest = UpdateGuideReturnTicketRequest(request);
            var response = Client.Execute(restRequest);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET to Tour/GetGuideStocks keyed by the owner id.
        /// </summary>
        private RestRequest GetGuideStocskRequest(int ownerId)
        {
            var request = new RestRequest("Tour/GetGuideStocks?ownerId={ownerId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ownerId", ownerId.ToString());
            return request;
        }

        /// <summary>
        /// Returns every stock entry for the owner as a list, deserialized without a status check.
        /// </summary>
        public List<GuideAddedServiceStock> GetGuideStocks(int ownerId)
        {
            var request = GetGuideStocskRequest(ownerId);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<List<GuideAddedServiceStock>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET to Tour/GetGuideStock keyed by a single record id.
        /// </summary>
        private RestRequest GetGuideStockRequest(int recId)
        {
            var request = new RestRequest("Tour/GetGuideStock?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Deserializes a single object rather than a list, again without a status check.
        /// </summary>
        public GuideAddedServiceStock GetGuideStock(int recId)
        {
            var request = GetGuideStockRequest(recId);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<GuideAddedServiceStock>(response.Content);
            return result;
        }

        /// <summary>
        /// Posts the stock object as JSON to the resource text given here, which must match the
        /// server route exactly.
        /// </summary>
        private RestRequest UpdateGuideStockRequest(GuideAddedServiceStock stock)
        {
            var request = new RestRequest("Tour/UpdateGuidStock", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(stock); ;
            return request;
        }

        /// <summary>
        /// Executes on Client and reads the reply as a Framework returnMessage, without checking
        /// the status code.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateGuideStock(GuideAddedServiceStock stock)
        {
            var request = UpdateGuideStockRequest(stock);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return result;
        }

        #endregion

        #region Service Stock


        /// <summary>
        /// Posts the whole ServiceStockTrace as the JSON body.
        /// </summary>
        private RestRequest UpdateServiceStockRequest(ServiceStockTrace stock)
        {
            var request = new RestRequest("Tour/UpdateServiceStock", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(stock); ;
            return request;
        }

        /// <summary>
        /// Reads the server's returnMessage from the content without checking the status code.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateServiceStock(ServiceStockTrace stock)
        {
            var request = UpdateServiceStockRequest(stock);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET to Tour/GetServiceStockTrace keyed by the record id.
        /// </summary>
        private RestRequest GetServiceStockTraceRequest(int recId)
        {
            var request = new RestRequest("Tour/GetServiceStockTrace?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Deserializes one ServiceStockTrace from the content with no status check, so an error
        /// body goes straight to the JSON parser.
        /// </summary>
        public ServiceStockTrace GetServiceStockTrace(int recId)
        {
            var request = GetServiceStockTraceRequest(recId);
            var response = Client.Execute(request);
            var result = JsonConvert.DeserializeObject<ServiceStockTrace>(response.Content);
            return result;
        }

        #endregion
    }
}
