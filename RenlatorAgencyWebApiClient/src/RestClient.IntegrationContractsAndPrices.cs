/*
 * Wraps remote HTTP endpoints for integration, report and reservation routes as blocking, typed
 * methods on the partial RestClient. Most operations come as a pair. A private builder creates a
 * RestSharp request and either fills {placeholder} segments in the route from arguments turned
 * into strings (dates use the class's DateFormat pattern) or attaches an object as a JSON body.
 * The public method runs the request on the shared Client, passes any non-OK status to
 * HandleError, and then deserializes the response content with Json.NET into the declared type.
 * ShareContractDetail differs: it ignores the body and reports the outcome only through an
 * IsSuccess flag. The builders keep no state of their own; every call depends on the class's
 * Client, DateFormat and HandleError members.
 */
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Net;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {

        /// <summary>
        /// Builds a POST whose three values all travel in the query string, with no body attached.
        /// For hotelId 12 and operatorId 5, the route becomes
        /// "...&amp;operatorId=5&amp;hotelId=12", with stayDate written out in the DateFormat
        /// pattern.
        /// </summary>
        private RestSharp.RestRequest GetQuotaForIntegrationRequestByWeb(DateTime stayDate, int operatorId, int hotelId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetQuota?stayDate={stayDate}&operatorId={operatorId}&hotelId={hotelId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            // Assigning RequestFormat replaces the Xml format given to the constructor, so from
            // here on the request is treated as JSON, as in every builder in this class.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each AddUrlSegment name must match a {…} placeholder in the route text exactly. A
            // placeholder left unfilled stays in the URL as literal braces.
            request.AddUrlSegment("stayDate", stayDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// Runs the quota request and maps the returned JSON array onto XmlQuota objects.
        /// </summary>
        public List<XmlQuota> GetQuotaForIntegration(DateTime stayDate, int operatorId, int hotelId)
        {
            RestSharp.RestRequest request = GetQuotaForIntegrationRequestByWeb(stayDate, operatorId, hotelId);
            // Execute is synchronous, so the caller's thread waits until a response arrives or the
            // transport gives up.
            var response = Client.Execute(request);
            // Only status 200 counts as success. Any other code, including other 2xx codes such as
            // 204 and the zero status RestSharp reports when no HTTP response arrived, is handed
            // to HandleError before the content is read.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // The content is deserialized as received; a JSON body of null yields a null list
            // rather than an empty one.
            var result = JsonConvert.DeserializeObject<List<XmlQuota>>(response.Content);
            return result;
        }


        /// <summary>
        /// Takes two separate date ranges, one for record dates and one for stop dates, plus a
        /// hotel. All four dates go through DateFormat, and the builder passes the ranges on
        /// without comparing begin against end.
        /// </summary>
        private RestSharp.RestRequest GetStopSaleListForIntegrationRequestByWeb(DateTime recordDateBegin, DateTime recordDateEnd, DateTime stopDateBegin, DateTime stopDateEnd, int hotelId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetStopSaleList?recordDateBegin={recordDateBegin}&recordDateEnd={recordDateEnd}&stopDateBegin={stopDateBegin}&stopDateEnd={stopDateEnd}&hotelId={hotelId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
            request.AddUrlSegment("recordDateEnd", recordDateEnd.ToString(DateFormat));
            request.AddUrlSegment("stopDateBegin", stopDateBegin.ToString(DateFormat));
            request.AddUrlSegment("stopDateEnd", stopDateEnd.ToString(DateFormat));
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// Fetches stop-sale entries that fall inside both date ranges for the hotel and returns
        /// them as XmlStopSale objects.
        /// </summary>
        public List<XmlStopSale> GetStopSaleListForIntegration(DateTime recordDateBegin, DateTime recordDateEnd, DateTime stopDateBegin, DateTime stopDateEnd, int hotelId)
        {
            RestSharp.RestRequest request = GetStopSaleListForIntegrationRequestByWeb(recordDateBegin, recordDateEnd, stopDateBegin, stopDateEnd, hotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<XmlStopSale>>(response.Content);
            return result;
        }


        #region obdevio
        /// <summary>
        /// Unlike the other public methods, this one never calls HandleError and never reads the
        /// response body. Result starts with IsSuccess true and is switched to false only when the
        /// status is not 200. A failed connection, which leaves the status at zero, therefore also
        /// comes back as IsSuccess false instead of going through the error path.
        /// </summary>
        public NotificationForWeb ShareContractDetail(int hotelId, string sendType, int id)
        {
            NotificationForWeb Result = new NotificationForWeb(); Result.IsSuccess = true;

            // Issues a GET. The query key is spelled HotelId, but its placeholder is {hotelId},
            // and substitution goes by placeholder name, so AddUrlSegment("hotelId") is what fills
            // it. For sendType "A", id 7 and hotelId 3, the URL ends
            // "obdevio.html?SendType=A&SendId=7&HotelId=3".
            RestSharp.RestRequest request = new RestSharp.RestRequest("obdevio.html?SendType={SendType}&SendId={SendId}&HotelId={hotelId}",
            RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // sendType must not be null, because ToString is called on it before the segment is
            // added.
            request.JsonSerializer = new JsonSerializer(); request.AddUrlSegment("SendType", sendType.ToString());
            request.AddUrlSegment("SendId", id.ToString()); request.AddUrlSegment("hotelId", hotelId.ToString());
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) Result.IsSuccess = false;
            return Result;

        }
        #endregion

        #region Contract işlemleri
        /// <summary>
        /// Sends the whole package as the request body; no values are placed in the URL.
        /// </summary>
        private RestSharp.RestRequest AddPackageRequestByWeb(IntPackage package)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/AddPackage", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody comes after RequestFormat and JsonSerializer are set, because the body is
            // serialized according to the request's format at the moment it is added.
            request.AddBody(package); 
            return request;
        }

        /// <summary>
        /// Posts the package and returns the server's NotificationForWeb reply; the outcome is
        /// taken from that deserialized object, not from a flag built locally.
        /// </summary>
        public NotificationForWeb AddPackage(IntPackage package)
        {
            RestSharp.RestRequest request = AddPackageRequestByWeb(package);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<NotificationForWeb>(response.Content);
            return result;
        }

        #endregion

        #region Contract işlemleri
        /// <summary>
        /// Same shape as the package builder, but with an IntContract serialized as the JSON body
        /// of a POST.
        /// </summary>
        private RestSharp.RestRequest AddContractRequestByWeb(IntContract contract)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/AddContract", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();             
            request.AddBody(contract);
            return request;
        }

        /// <summary>
        /// Posts the contract and returns the server's NotificationForWeb reply after the usual
        /// status check.
        /// </summary>
        public NotificationForWeb AddContract(IntContract contract)
        {
            RestSharp.RestRequest request = AddContractRequestByWeb(contract);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<NotificationForWeb>(response.Content);
            return result;
        }

        #endregion

        #region Contract işlemleri
        /// <summary>
        /// The StopSaleInfo argument is named contract, but it is the stop-sale record that becomes
        /// the JSON body of the POST.
        /// </summary>
        private RestSharp.RestRequest AddStopSaleRequestByWeb(StopSaleInfo contract)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/AddStopSale", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(contract);
            return request;
        }

        /// <summary>
        /// Posts one stop-sale record and returns the NotificationForWeb sent back by the server.
        /// </summary>
        public NotificationForWeb AddStopSale(StopSaleInfo contract)
        {
            RestSharp.RestRequest request = AddStopSaleRequestByWeb(contract);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<NotificationForWeb>(response.Content);
            return result;
        }

        #endregion

        #region dompiskaynaktan aktarılan db yeenup aktarılan güncellenen veya silinen reservationar listesi
        /// <summary>
        /// A parameterless GET; the server decides which reservations count as marked.
        /// </summary>
        private RestSharp.RestRequest GetMarkedReservationsForTaskRequest()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetMarkedReservationsForTask", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// Returns the marked reservations deserialized as InvoiceCalcRow entries.
        /// </summary>
        public List<InvoiceCalcRow> GetMarkedReservationsForTask()
        {
            RestSharp.RestRequest request = GetMarkedReservationsForTaskRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<InvoiceCalcRow>>(response.Content);
            return result;
        }

        #endregion

        #region GetAirPortsForIntegrationRequestByWeb---------------------------------------------
        /// <summary>
        /// Parameterless POST for the airport list. Its public counterpart,
        /// GetAirPortsForIntegration, appears further down, after the hotel lookup.
        /// </summary>
        private RestSharp.RestRequest GetAirPortsForIntegrationRequestByWeb()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetAirPorts", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        #region GetSeasonsIntegrationRequestByWeb---------------------------------------------
        /// <summary>
        /// Parameterless POST for the season list.
        /// </summary>
        private RestSharp.RestRequest GetSeasonsIntegrationRequestByWeb()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetSeasons", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns every season the endpoint sends back, as XmlSeason objects.
        /// </summary>
        public List<XmlSeason> GetSeasonsForIntegration()
        {
            RestSharp.RestRequest request = GetSeasonsIntegrationRequestByWeb();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<XmlSeason>>(response.Content);
            return result;
        }
        #endregion

        #region GetContractsForSeasonRequestByWeb---------------------------------------------
        /// <summary>
        /// One of the few integration routes sent as a GET; operatorId is the only value and goes
        /// into the query string.
        /// </summary>
        private RestSharp.RestRequest GetContractsForSeasonRequestByWeb(int operatorId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetContractsForSeason?operatorId={operatorId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// The public name differs in word order from its builder,
        /// GetContractsForSeasonRequestByWeb. It returns SalesContractInfo entries for the
        /// operator.
        /// </summary>
        public List<SalesContractInfo> GetContractsSeasonForIntegration(int operatorId)
        {
            RestSharp.RestRequest request = GetContractsForSeasonRequestByWeb(operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<SalesContractInfo>>(response.Content);
            return result;
        }
        #endregion

        #region GetAllServicesForIntegrationRequestByWeb---------------------------------------------
        /// <summary>
        /// Parameterless GET for the list of integration services.
        /// </summary>
        private RestSharp.RestRequest GetAllServicesForIntegrationRequestByWeb()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetAllServices", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the services deserialized as IntegrationConfig entries.
        /// </summary>
        public List<IntegrationConfig> GetAllServicesForIntegration()
        {
            RestSharp.RestRequest request = GetAllServicesForIntegrationRequestByWeb();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<IntegrationConfig>>(response.Content);
            return result;
        }
        #endregion

        #region GetCountrysForIntegrationRequestByWeb---------------------------------------------
        /// <summary>
        /// Parameterless POST for the country list.
        /// </summary>
        private RestSharp.RestRequest GetCountrysForIntegrationRequestByWeb()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetCountrys", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// Returns countries as XmlCountry objects after the usual status check.
        /// </summary>
        public List<XmlCountry> GetCountrysForIntegration()
        {
            RestSharp.RestRequest request = GetCountrysForIntegrationRequestByWeb();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<XmlCountry>>(response.Content);
            return result;
        }
        #endregion

        #region GetHotelByIdForIntegrationRequestByWeb---------------------------------------------
        /// <summary>
        /// POST carrying the hotel id in the query string.
        /// </summary>
        private RestSharp.RestRequest GetHotelByIdForIntegrationRequestByWeb(int hotelId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetHotelById?hotelId={hotelId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// Unlike most calls here, this one deserializes a single XmlHotel object rather than a
        /// list.
        /// </summary>
        public XmlHotel GetHotelByIdForIntegration(int hotelId)
        {
            RestSharp.RestRequest request = GetHotelByIdForIntegrationRequestByWeb(hotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<XmlHotel>(response.Content);
            return result;
        }

        /// <summary>
        /// Runs the airport request built earlier and maps the JSON array onto XmlAirPort objects.
        /// </summary>
        public List<XmlAirPort> GetAirPortsForIntegration()
        {
            RestSharp.RestRequest request = GetAirPortsForIntegrationRequestByWeb();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<XmlAirPort>>(response.Content);
            return result;
        }
        #endregion

        #region---------------------------------GetInvoiceMatchtListAll ----------------------------

        /// <summary>
        /// Uses PUT so the list of invoice-control ids can travel as a body; there are no query
        /// parameters.
        /// </summary>
        public List<InvoiceMatch> GetInvoiceMatchtListAll(List<int> InvoiceControlId)
        {
            RestSharp.RestRequest request =GetInvoiceMatchtListAllRequest(InvoiceControlId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<InvoiceMatch>>(response.Content);
            return result;
        }

        /// <summary>
        /// The List&lt;int&gt; is serialized as a plain JSON array, so ids 4 and 9 are sent as
        /// [4,9].
        /// </summary>
        private RestSharp.RestRequest GetInvoiceMatchtListAllRequest(List<int> InvoiceControlId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Report/GetInvoiceMatchtListAll", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(InvoiceControlId);
            return request;
        }

        #endregion

        #region---------------------------------GetInvoiceMatchtListAllOnly ----------------------------

        /// <summary>
        /// Takes the same id-list input and gives the same InvoiceMatch result type as
        /// GetInvoiceMatchtListAll, but calls a separate route, so the server may return a
        /// different selection.
        /// </summary>
        public List<InvoiceMatch> GetInvoiceMatchtListAllOnly(List<int> InvoiceControlId)
        {
            RestSharp.RestRequest request = GetInvoiceMatchtListAllOnlyRequest(InvoiceControlId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<InvoiceMatch>>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds the same body shape as GetInvoiceMatchtListAllRequest, sent by PUT to the Only
        /// variant of the route.
        /// </summary>
        private RestSharp.RestRequest GetInvoiceMatchtListAllOnlyRequest(List<int> InvoiceControlId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Report/GetInvoiceMatchtListAllOnly", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(InvoiceControlId);
            return request;
        }

        #endregion

        #region GetPacketsForDorlanexNewIntegrationRequestByWeb
        /// <summary>
        /// POST with recordDate, formatted by DateFormat, and operatorId in the query string. This
        /// builder and the two below differ only in the route they call.
        /// </summary>
        private RestSharp.RestRequest GetPacketsForDorlanexNewIntegrationRequestByWeb(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetPacketsForDorlanexNew?recordDate={recordDate}&operatorId={operatorId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recordDate", recordDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Returns Packet entries from the GetPacketsForDorlanexNew route.
        /// </summary>
        public List<Packet> GetPacketsForDorlanexNewForIntegration(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = GetPacketsForDorlanexNewIntegrationRequestByWeb(recordDate, operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<Packet>>(response.Content);
            return result;
        }


        #endregion

        #region GetPacketsForDorlanexIntegrationRequestByWeb
        /// <summary>
        /// Same query layout as the builder above, aimed at the GetPacketsForDorlanex route.
        /// </summary>
        private RestSharp.RestRequest GetPacketsForDorlanexIntegrationRequestByWeb(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetPacketsForDorlanex?recordDate={recordDate}&operatorId={operatorId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recordDate", recordDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }

        /// <summary>
        /// Returns Packet entries from GetPacketsForDorlanex; the result type and arguments are the
        /// same as the New variant.
        /// </summary>
        public List<Packet> GetPacketsForDorlanexForIntegration(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = GetPacketsForDorlanexIntegrationRequestByWeb(recordDate, operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<Packet>>(response.Content);
            return result;
        }


        #endregion

        #region GetDorlanexPacketsIntegrationRequestByWeb
        /// <summary>
        /// Third builder with the same recordDate and operatorId pair, aimed at GetDorlanexPackets.
        /// </summary>
        private RestSharp.RestRequest GetDorlanexPacketsIntegrationRequestByWeb(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Integratiion/GetDorlanexPackets?recordDate={recordDate}&operatorId={operatorId}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recordDate", recordDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());            
            return request;
        }

        /// <summary>
        /// Returns Packet entries from GetDorlanexPackets after the usual status check.
        /// </summary>
        public List<Packet> GetDorlanexPacketsForIntegration(DateTime recordDate, int operatorId)
        {
            RestSharp.RestRequest request = GetDorlanexPacketsIntegrationRequestByWeb(recordDate, operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<Packet>>(response.Content);
            return result;
        }


        #endregion

        #region GetGuideInfoRestRequest-------------------------
        /// <summary>
        /// PUT whose three values all sit in the query string and which carries no body. begin and
        /// end are written out in the DateFormat pattern.
        /// </summary>
        private RestSharp.RestRequest GetGuideInfoRestRequest(DateTime begin, DateTime end, int RecId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("report/GetGuideInfo?begin={begin}&end={end}&RecId={RecId}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("begin", begin.ToString(DateFormat));
            request.AddUrlSegment("end", end.ToString(DateFormat));
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Returns GuideInfo rows for the given dates and RecId.
        /// </summary>
        public List<GuideInfo> GetGuideInfo(DateTime begin, DateTime end, int RecId)
        {
            RestSharp.RestRequest request = GetGuideInfoRestRequest(begin, end, RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<GuideInfo>>(response.Content);
            return result;
        }
        #region GetInfoObjectList-------------------------

        /// <summary>
        /// Splits its inputs between two places: the dates and the flag go into the query string,
        /// and the operator id list becomes the JSON body.
        /// </summary>
        private RestSharp.RestRequest GetInfoObjectListRestRequest(DateTime begin, DateTime end,List<int> OperatorId, bool notTransfer)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("report/GetInfoObjectList?begin={begin}&end={end}&notTransfer={notTransfer}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("begin", begin.ToString(DateFormat));
            request.AddUrlSegment("end", end.ToString(DateFormat));
            // bool.ToString produces "True" or "False", so notTransfer true appears as
            // notTransfer=True in the URL.
            request.AddUrlSegment("notTransfer", notTransfer.ToString());
            // The whole OperatorId list is serialized as a JSON array body. Ids 2 and 5 are sent
            // as [2,5].
            request.AddBody(OperatorId);

            return request;
        }

        /// <summary>
        /// Returns InfoObject rows for the given dates, operators and transfer flag.
        /// </summary>
        public List<InfoObject> GetInfoObjectList(DateTime begin, DateTime end, List<int> OperatorId, bool notTransfer)
        {
            RestSharp.RestRequest request = GetInfoObjectListRestRequest(begin,end,OperatorId, notTransfer );
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<InfoObject>>(response.Content);
            return result;
        }

        #endregion

        #region UpdateGuideInfoRestRequest-------------------------
        /// <summary>
        /// PUT carrying one GuideInfo object as its JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateGuideInfoRestRequest(GuideInfo oGuideInfo)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("report/UpdateGuideInfo", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGuideInfo);
            return request;
        }

        /// <summary>
        /// Sends the edited guide record and returns the server's returnMessage reply.
        /// </summary>
        public returnMessage UpdateGuideInfo(GuideInfo oGuideInfo)
        {
            RestSharp.RestRequest request = UpdateGuideInfoRestRequest(oGuideInfo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #endregion


        #endregion
        #region GetInsurancePricesRequest-------------------------
        /// <summary>
        /// POST with the full price filter as its JSON body.
        /// </summary>
        private RestSharp.RestRequest GetInsurancePricesRequest(FligtPriceRequest filter)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/GetInsurancePrices", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// Deserializes the reply as a single FlightPriceList. GetFlightPrices, which takes the
        /// same filter type, expects a list instead.
        /// </summary>
        public FlightPriceList GetInsurancePrices(FligtPriceRequest filter)
        {
            RestSharp.RestRequest request = GetInsurancePricesRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<FlightPriceList>(response.Content);
            return result;
        }
        #endregion

        #region GetFlightPricesRequest-------------------------
        /// <summary>
        /// Same body layout as the insurance builder, sent to the GetFlightPrices route.
        /// </summary>
        private RestSharp.RestRequest GetFlightPricesRequest(FligtPriceRequest filter)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/GetFlightPrices", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }

        /// <summary>
        /// Returns a list of FlightPriceList objects, one element per entry in the server's JSON
        /// array.
        /// </summary>
        public List<FlightPriceList> GetFlightPrices(FligtPriceRequest filter)
        {
            RestSharp.RestRequest request = GetFlightPricesRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<FlightPriceList>>(response.Content);
            return result;
        }
        #endregion

        #region SearchDynamicPackageRequest-------------------------
        /// <summary>
        /// The FligtPriceRequest parameter is named request, so the RestSharp object is held in
        /// restRequest to keep the two apart. The filter becomes the JSON body of a POST to
        /// SearchDynamicPackage.
        /// </summary>
        private RestSharp.RestRequest SearchDynamicPackageRequest(FligtPriceRequest request)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Reservation/SearchDynamicPackage", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        #endregion
        #region GetHotelPriceRequest-------------------------
        /// <summary>
        /// POST with a PriceRequest filter as its JSON body; the other price builders in this class
        /// take a FligtPriceRequest instead.
        /// </summary>
        private RestSharp.RestRequest GetHotelPriceRequest(PriceRequest filter)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/GetHotelPrice", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        /// <summary>
        /// Returns HotelPriceItem entries for the filter after the usual status check.
        /// </summary>
        public List<HotelPriceItem> GetHotelPrice(PriceRequest filter)
        {
            RestSharp.RestRequest request = GetHotelPriceRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<HotelPriceItem>>(response.Content);
            return result;
        }
        #endregion
        #region Dinamik Paket
        #region GetHotelPackagePricesRequest-------------------------

        /// <summary>
        /// Builds a POST to GetHotelPackagePrices with the FligtPriceRequest as its body. It uses
        /// the same naming split between request and restRequest as SearchDynamicPackageRequest.
        /// </summary>
        private RestSharp.RestRequest GetHotelPackagePricesRequest(FligtPriceRequest request)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Reservation/GetHotelPackagePrices", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;

            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns hotel prices for a package search in the same HotelPriceItem shape as
        /// GetHotelPrice, even though it takes the flight-style request type.
        /// </summary>
        public List<HotelPriceItem> GetHotelPackagePrices(FligtPriceRequest request)
        {
            RestSharp.RestRequest restRequest = GetHotelPackagePricesRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var result = JsonConvert.DeserializeObject<List<HotelPriceItem>>(response.Content);
            return result;
        }
        #endregion
        #endregion
    }

  
}
