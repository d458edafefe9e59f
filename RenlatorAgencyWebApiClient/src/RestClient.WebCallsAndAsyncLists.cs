/*
 * Wraps web-service endpoints as methods of the partial RestClient, in two call styles.
 * Synchronous methods get a RestRequest from a matching builder, run it with Client.Execute, pass
 * any response whose status is not 200 to HandleError, and deserialize the raw body with
 * JsonConvert's default settings. The Async methods reuse a request builder, await
 * Client.GetContentAsync, deserialize with the shared JsonSerializerSettings, and hand the object
 * to a success callback instead of returning it. Every call goes through the one Client instance,
 * so a setting placed on it, such as the timeout in CheckDatabase, is seen by the calls that
 * follow.
 */
namespace Renlator.Agency.WebApiClient
{
    using RestSharp;
    using System;
    using Newtonsoft.Json;
    using System.Net;
    using System.Collections.Generic;
    using Renlator.Agency.Data;
    using Renlator.Agency.Framework;
    using Renlator.Agency.WebApiClient.Classes;

    public partial class RestClient
    {
        /// <summary>
        /// Sends the given version to the database-check endpoint and returns the server's
        /// returnMessage. It is the only method here that changes the client timeout before
        /// executing.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage CheckDatabase(string version)
        {
            var request = CheckDatabaseRequest(version);
            // RestSharp reads Timeout in milliseconds, so 720000 gives 720 seconds, or 12 minutes.
            // It is set on the shared Client rather than on the request, so it also applies to
            // later Execute calls made through the same Client.
            Client.Timeout = 720000;
            IRestResponse response = Client.Execute(request);
            // Only status 200 passes. A 201 or 204 also goes to HandleError, and so does a
            // transport failure that produced no HTTP status. Deserialization below runs only if
            // HandleError returns.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // Unlike the Async methods, the synchronous ones call DeserializeObject without
            // JsonSerializerSettings, so Newtonsoft's defaults apply to the body.
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a parameterless GET for Settings/resetcache. There are no URL segments, so the
        /// resource string is sent as written.
        /// </summary>
        private RestRequest resetcacheRequest()
        {
            var request = new RestRequest("Settings/resetcache", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };

            return request;
        }


        /// <summary>
        /// Executes the cache-reset GET and reads the whole response body as a single JSON boolean.
        /// A body that is not a bare true or false will not map to the bool result.
        /// </summary>
        public bool Resetcache()
        {
            var request = resetcacheRequest();

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The endpoint's answer is taken as-is. The method adds no logic of its own beyond the
            // status check above.
            var result = JsonConvert.DeserializeObject<bool>(response.Content);
            return result;
        }
                
        /// <summary>
        /// The {appVersion} token in the resource is replaced by AddUrlSegment with the value
        /// passed in. Because ToString is called on the argument, a null appVersion throws before
        /// any request is built.
        /// </summary>
        private RestRequest CheckServiceVersionRequest(string appVersion)
        {
            var request = new RestRequest("Settings/CheckServiceVersion?appVersion={appVersion}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("appVersion", appVersion.ToString());
            return request;
        }

        /// <summary>
        /// Returns the body deserialized as a JSON string, so the server is expected to answer with
        /// a quoted string value rather than plain text.
        /// </summary>
        public string CheckServiceVersion(string appVersion)
        {
            var request = CheckServiceVersionRequest(appVersion);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The string is returned exactly as the server produced it. This method does no
            // comparison with appVersion on the client side.
            var result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }
                
        /// <summary>
        /// Fills the three query tokens from the arguments. For example, Region 5 turns
        /// "Region={Region}" into "Region=5". The user name and password appear in the URL's query
        /// string alongside it.
        /// </summary>
        private RestRequest WebGetHotellistRestRequest(string WebUserName, string password, int Region)
        {
            var request = new RestRequest("Service1/WebGetHotellist?WebUserName={WebUserName}&password={password}&Region={Region}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // Calling ToString on the string arguments makes a null user name or password throw a
            // NullReferenceException here, before Execute is reached.
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            request.AddUrlSegment("Region", Region.ToString());
            return request;
        }

        /// <summary>
        /// The hotel list is whatever the server returns for the credentials and region. An empty
        /// JSON array yields an empty list, not null.
        /// </summary>
        public List<Renlator.Agency.Data.Hotel> WebGetHotellist(string WebUserName, string password, int Region)
        {
            var request = WebGetHotellistRestRequest(WebUserName, password, Region);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The result is deserialized straight into a List of Hotel. The JSON field names must
            // map onto Hotel's members under the default Newtonsoft rules.
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Hotel>>(response.Content);
            return result;
        }
                
        /// <summary>
        /// Uses the same credential query pair as the hotel request but has no region filter.
        /// </summary>
        private RestRequest WebGetRegionlistRestRequest(string WebUserName, string password)
        {
            var request = new RestRequest("Service1/WebGetRegionlist?WebUserName={WebUserName}&password={password}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            return request;
        }

        /// <summary>
        /// Mirrors WebGetHotellist but deserializes a List of Region, built from the GET on
        /// Service1/WebGetRegionlist.
        /// </summary>
        public List<Renlator.Agency.Data.Region> WebGetRegionlist(string WebUserName, string password)
        {
            var request = WebGetRegionlistRestRequest(WebUserName, password);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Region>>(response.Content);
            return result;
        }
                
        /// <summary>
        /// Targets the Tour controller instead of Service1, with the same two credential tokens.
        /// </summary>
        private RestRequest WebGetTicketCaptionlistRestRequest(string WebUserName, string password)
        {
            var request = new RestRequest("Tour/WebGetTicketCaptionlist?WebUserName={WebUserName}&password={password}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            return request;
        }

        /// <summary>
        /// Returns a List of CodeCaption for the given credentials. Status handling and
        /// deserialization follow the other synchronous calls.
        /// </summary>
        public List<Renlator.Agency.Data.CodeCaption> WebGetTicketCaptionlist(string WebUserName, string password)
        {
            var request = WebGetTicketCaptionlistRestRequest(WebUserName, password);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.CodeCaption>>(response.Content);
            return result;
        }
                
        /// <summary>
        /// The only builder here that takes a DateTime. Its token order matches the template:
        /// tourDate, then WebUserName, then password.
        /// </summary>
        private RestRequest WebGetTicketlistRestRequest(DateTime tourDate, string WebUserName, string password)
        {
            var request = new RestRequest("Tour/WebGetTicketlist?tourDate={tourDate}&WebUserName={WebUserName}&password={password}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            // The date is turned into text with the DateFormat pattern rather than the culture
            // default. The server sees the same date text whatever the machine's regional settings
            // are.
            request.AddUrlSegment("tourDate", tourDate.ToString(DateFormat));
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            return request;
        }

        /// <summary>
        /// Lists tickets for one tour date. The time part of tourDate reaches the server only if
        /// DateFormat includes time fields.
        /// </summary>
        public List<Renlator.Agency.Data.Ticket> WebGetTicketlist(DateTime tourDate, string WebUserName, string password)
        {
            var request = WebGetTicketlistRestRequest(tourDate, WebUserName, password);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Ticket>>(response.Content);
            return result;
        }
                
        /// <summary>
        /// Four tokens are replaced by name, so the order of the AddUrlSegment calls does not
        /// matter. For example, TourId 12 and SubregionId 3 end the query with
        /// "TourId=12&amp;SubregionId=3".
        /// </summary>
        private RestRequest WebGetTourChargeListRestRequest(string WebUserName, string password, int TourId, int SubregionId)
        {
            var request = new RestRequest("Tour/WebGetTourChargeList?WebUserName={WebUserName}&password={password}&TourId={TourId}&SubregionId={SubregionId}", Method.GET){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("SubregionId", SubregionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the webTourCharge list for one tour and subregion pair, using the same status
        /// check and default deserialization as the other synchronous calls.
        /// </summary>
        public List<Renlator.Agency.Data.webTourCharge> WebGetTourChargeList(string WebUserName, string password, int TourId, int SubregionId)
        {
            var request = WebGetTourChargeListRestRequest(WebUserName, password, TourId, SubregionId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.webTourCharge>>(response.Content);
            return result;
        }
                
        private RestRequest WebUpdateTicketRestRequest(Renlator.Agency.Data.Ticket oTicket, string WebUserName, string password)
        {
            // Sent as a PUT with every value in the query string. The ticket travels only as the
            // text of its ToString result inside the URL, and no request body is added.
            var request = new RestRequest("Tour/WebUpdateTicket?oTicket={oTicket}&WebUserName={WebUserName}&password={password}", Method.PUT){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("oTicket", oTicket.ToString());
            request.AddUrlSegment("WebUserName", WebUserName.ToString());
            request.AddUrlSegment("password", password.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the update. Only a status of 200 skips
        /// HandleError.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage WebUpdateTicket(Renlator.Agency.Data.Ticket oTicket, string WebUserName, string password)
        {
            var request = WebUpdateTicketRestRequest(oTicket, WebUserName, password);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return result;
        }
                
        /// <summary>
        /// Builds a POST whose only URL token is TourVehicleId. The list of ints goes in the
        /// request body instead of the URL.
        /// </summary>
        private RestRequest WriteRemarkRestRequest(int TourVehicleId, List<int> Bilet)
        {
            var request = new RestRequest("Service1/WriteRemark?TourVehicleId={TourVehicleId}&", Method.POST){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());
            // AddBody serializes Bilet with the JsonSerializer set on the request, because
            // RequestFormat is Json. A list of 1, 2 and 3 becomes the JSON array [1,2,3].
            request.AddBody(Bilet);            return request;
        }

        /// <summary>
        /// Returns a Customer deserialized from the response to the remark POST. The result type
        /// differs from the returnMessage that the update-style calls produce.
        /// </summary>
        public Renlator.Agency.Data.Customer WriteRemark(int TourVehicleId, List<int> Bilet)
        {
            var request = WriteRemarkRestRequest(TourVehicleId, Bilet);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<Renlator.Agency.Data.Customer>(response.Content);
            return result;
        }


        /// <summary>
        /// As an async void method, this returns to the caller at the first await. The caller
        /// cannot await it, and learns of completion only when success runs. An exception thrown
        /// after the await is not returned to the caller.
        /// </summary>
        public async void ChangeTourVehicleTicketAsync(List<int> RecId, int TourVehicleId, Action<Renlator.Agency.Framework.returnMessage> success)
        {
            var req = ChangeTourVehicleTicketRestRequest(RecId, TourVehicleId);
            // Unlike the synchronous calls, nothing here inspects the HTTP status. Whatever text
            // GetContentAsync yields is passed straight to the deserializer.
            string cnt = await Client.GetContentAsync(req);
            // The shared JsonSerializerSettings governs this and every other Async deserialization
            // in the class.
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(cnt, JsonSerializerSettings);
            // The callback receives the deserialized value directly. A null success throws only at
            // this point, after the request has completed.
            success(result);
        }

        /// <summary>
        /// Same flow as the other Async callbacks. It posts no status check and reports the
        /// returnMessage for the given recId.
        /// </summary>
        public async void deleteContractRoomTypeAsync(int recId, Action<Renlator.Agency.Framework.returnMessage> success)
        {
            var req = deleteContractRoomTypeRestRequest(recId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Identical in shape to deleteContractRoomTypeAsync, but it uses the Spo room-type request
        /// builder.
        /// </summary>
        public async void deleteSpoRoomTypeAsync(int recId, Action<Renlator.Agency.Framework.returnMessage> success)
        {
            var req = deleteSpoRoomTypeRestRequest(recId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The whole SupplierPrice object is handed to its request builder, and the outcome arrives
        /// as a returnMessage through success.
        /// </summary>
        public async void DeleteSupplierPriceAsync(Renlator.Agency.Data.SupplierPrice oSupplierPrice, Action<Renlator.Agency.Framework.returnMessage> success)
        {
            var req = DeleteSupplierPriceRestRequest(oSupplierPrice);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Takes no arguments other than the callback. The list is produced only by the server's
        /// response to GetAuthoritylistRestRequest.
        /// </summary>
        public async void GetAuthoritylistAsync(Action<List<Renlator.Agency.Data.Authority>> success)
        {
            var req = GetAuthoritylistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Authority>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetBanklistAsync(Action<List<Renlator.Agency.Data.Bank>> success)
        {
            var req = GetBanklistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Bank>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetBoardlistAsync(Action<List<Renlator.Agency.Data.Board>> success)
        {
            var req = GetBoardlistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Board>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Filters by a single TicketId and delivers the matching Collect records as a list.
        /// </summary>
        public async void GetCollectByTicketAsync(int TicketId, Action<List<Renlator.Agency.Data.Collect>> success)
        {
            var req = GetCollectByTicketRestRequest(TicketId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Collect>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Passes both a source Combination and an existing list to the request builder. The
        /// callback receives a newly deserialized list, not the oList instance that was passed in.
        /// </summary>
        public async void GetCombinationListAsync(Renlator.Agency.Data.Combination source, List<Renlator.Agency.Data.Combination> oList, Action<List<Renlator.Agency.Data.Combination>> success)
        {
            var req = GetCombinationListRestRequest(source, oList);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Combination>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCommissionlistAsync(Action<List<Renlator.Agency.Data.Commission>> success)
        {
            var req = GetCommissionlistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Commission>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCompanylistAsync(Action<List<Renlator.Agency.Data.Company>> success)
        {
            var req = GetCompanylistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Company>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCountryGrouplistAsync(Action<List<Renlator.Agency.Data.CountryGroup>> success)
        {
            var req = GetCountryGrouplistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.CountryGroup>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCountrylistAsync(Action<List<Renlator.Agency.Data.Country>> success)
        {
            var req = GetCountrylistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Country>>(cnt, JsonSerializerSettings);
            success(result);
        }
                
        public async void GetCrossHotelOperatorListAsync(int operatorRecId, Action<List<Renlator.Agency.Data.CrossHotelOperator>> success)
        {
            var req = GetCrossHotelOperatorListRestRequest(operatorRecId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.CrossHotelOperator>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCrossRoomTypeListAsync(int operatorRecId, Action<List<Renlator.Agency.Data.CrossRoomType>> success)
        {
            var req = GetCrossRoomTypeListRestRequest(operatorRecId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.CrossRoomType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCurrencylistAsync(Action<List<Renlator.Agency.Data.Currency>> success)
        {
            var req = GetCurrencylistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Currency>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetCustomerlistAsync(Action<List<Renlator.Agency.Data.Customer>> success)
        {
            var req = GetCustomerlistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Customer>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Forwards all nine filter values to the request builder in the same order. Both the
        /// sale-date range and the tour-date range travel with the request.
        /// </summary>
        public async void GetCustomerTicketAsync(int tourId, int subRegionId, int subRegionGrp, int tourGrp, DateTime saleBegindate, DateTime saleEndDate, DateTime tourDateBegin, DateTime tourDateEnd, string iptaller, Action<List<Renlator.Agency.Data.TourCustomerRep>> success)
        {
            var req = GetCustomerTicketRestRequest(tourId, subRegionId, subRegionGrp, tourGrp, saleBegindate, saleEndDate, tourDateBegin, tourDateEnd, iptaller);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TourCustomerRep>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetDriverlistAsync(Action<List<Renlator.Agency.Data.Driver>> success)
        {
            var req = GetDriverlistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Driver>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The long argument list is passed through unchanged and in the same order to
        /// GetFilteredChargeInvoiceRestRequest. Any parameter added here must be added to that
        /// builder in the same position.
        /// </summary>
        public async void GetFilteredChargeInvoiceAsync(int supplierId, int serviceId, DateTime invoiceDateBegin, DateTime invoiceDateEnd, DateTime serviceDateBegin, DateTime serviceDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, string invoiceNo, int TourId, int regionId, int invoice, int kontrol, int bakiye, DateTime kontrolBeginDate, DateTime kontrolEndDate, int TicketCancelType, int esnafIdGrp, int tourIdGrp, int subregionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp, string GroupCode1, string GroupCode2, string GroupCode3, string GroupCode4, string GroupCode5, Action<List<Renlator.Agency.Data.ChargeInvoice>> success)
        {
            var req = GetFilteredChargeInvoiceRestRequest(supplierId, serviceId, invoiceDateBegin, invoiceDateEnd, serviceDateBegin, serviceDateEnd, TourDateBegin, TourDateEnd, invoiceNo, TourId, regionId, invoice, kontrol, bakiye, kontrolBeginDate, kontrolEndDate, TicketCancelType, esnafIdGrp, tourIdGrp, subregionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp, GroupCode1, GroupCode2, GroupCode3, GroupCode4, GroupCode5);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ChargeInvoice>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Forwards the name, identity and passport fields plus the birth date. The customer list
        /// comes back through success.
        /// </summary>
        public async void GetFilteredCustomersAsync(string FirstName, string LastName, string TcNo, DateTime BirtDate, string PassNo, string PassSerNo, Action<List<Renlator.Agency.Data.Customer>> success)
        {
            var req = GetFilteredCustomersRestRequest(FirstName, LastName, TcNo, BirtDate, PassNo, PassSerNo);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Customer>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetGroupCardlistAsync(Action<List<Renlator.Agency.Data.GroupCard>> success)
        {
            var req = GetGroupCardlistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GroupCard>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Returns a single Guide rather than a list, so the body is deserialized as one object.
        /// </summary>
        public async void GetGuideAsync(int recId, Action<Renlator.Agency.Data.Guide> success)
        {
            var req = GetGuideRestRequest(recId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Data.Guide>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetGuideListAsync(Action<List<Renlator.Agency.Data.Guide>> success)
        {
            var req = GetGuideListRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Guide>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetGuideTypelistAsync(Action<List<Renlator.Agency.Data.GuideType>> success)
        {
            var req = GetGuideTypelistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GuideType>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetHotelCategoryListAsync(Action<List<Renlator.Agency.Data.HotelCategory>> success)
        {
            var req = GetHotelCategoryListRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelCategory>>(cnt, JsonSerializerSettings);
            success(result);
        }

        public async void GetHotelGrouplistAsync(Action<List<Renlator.Agency.Data.HotelGroup>> success)
        {
            var req = GetHotelGrouplistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelGroup>>(cnt, JsonSerializerSettings);
            success(result);
        }
                
        /// <summary>
        /// A PUT with one URL token. This builder is shared by the synchronous UpdateInvoiceForOnly
        /// and its Async counterpart below.
        /// </summary>
        private RestRequest UpdateInvoiceForOnlyRestRequest(int onlyTransferID)
        {
            var request = new RestRequest("Reservation/UpdateInvoiceForOnly?onlyTransferID={onlyTransferID}", Method.PUT){ RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
            request.AddUrlSegment("onlyTransferID", onlyTransferID.ToString());
            return request;
        }

        /// <summary>
        /// The synchronous form checks the status and uses default deserialization without
        /// JsonSerializerSettings.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateInvoiceForOnly(int onlyTransferID)
        {
            var request = UpdateInvoiceForOnlyRestRequest(onlyTransferID);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return result;
        }


        /// <summary>
        /// Sends the same request as UpdateInvoiceForOnly, but it skips the status check and
        /// deserializes with JsonSerializerSettings. The two forms can therefore read the same body
        /// differently.
        /// </summary>
        public async void UpdateInvoiceForOnlyAsync(int onlyTransferID, Action<Renlator.Agency.Framework.returnMessage> success)
        {
            var req = UpdateInvoiceForOnlyRestRequest(onlyTransferID);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }


        /// <summary>
        /// Unlike WebGetHotellist, this takes no credentials or region. The request comes entirely
        /// from GetHotellistRestRequest.
        /// </summary>
        public async void GetHotellistAsync(Action<List<Renlator.Agency.Data.Hotel>> success)
        {
            var req = GetHotellistRestRequest();
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Hotel>>(cnt, JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Scopes the room-type list to one hotelId and delivers it as a List of HotelRoomType.
        /// </summary>
        public async void GetHotelRoomTypelistAsync(int hotelId, Action<List<Renlator.Agency.Data.HotelRoomType>> success)
        {
            var req = GetHotelRoomTypelistRestRequest(hotelId);
            string cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelRoomType>>(cnt, JsonSerializerSettings);
            success(result);
        }
    }
}
