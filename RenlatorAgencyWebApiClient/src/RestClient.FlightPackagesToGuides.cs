using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    /// <summary>
    /// A C# class that represents a REST client using the RestSharp library.
    /// </summary>
    public partial class RestClient
    {


        /// <summary>
        /// Gets the flight package list.
        /// </summary>
        /// <param name="FlightNo">The flight no.</param>
        /// <returns>List&lt;FlightPackage&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.FlightPackage> GetFlightPackageList(Int32 FlightNo)
        {
            // The request is built afresh for each call. A RestRequest holds its own parameters,
            // so reusing one would carry over old segments.
            RestRequest Request = GetFlightPackageListRestRequest(FlightNo);
            IRestResponse Response = Client.Execute(Request);
            // Any status other than 200 counts as an error, including other 2xx codes such as 204
            // No Content, and those go to HandleError.
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // The reply body is read as a JSON array. An empty body, or the literal null, makes
            // DeserializeObject return null rather than an empty list, so callers must allow for a
            // null result. Elements keep the order they have in the array.
            List<Data.FlightPackage> Entity = JsonConvert.DeserializeObject<List<Data.FlightPackage>>(Response.Content);
            return Entity;
        }
        /// <summary>
        /// Gets the flight information.
        /// </summary>
        /// <param name="code"></param>
        /// <returns>RestRequest.</returns>
        RestRequest GetFlightInfoRestRequest(string code)
        {
            // The code is substituted into the query string as given, with no HTML encoding,
            // unlike the flightCode in GetFlightList.
            RestRequest Request = new RestRequest("Service1/GetFlightInfo?code={code}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // code must not be null, because calling ToString on it throws NullReferenceException
            // before any request is sent.
            Request.AddUrlSegment("code", code.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the flight information.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>List&lt;FlightInfo&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.FlightInfo> GetFlightInfo(string code)
        {
            RestRequest Request = GetFlightInfoRestRequest(code);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // A single JSON object in the reply, instead of an array, makes the deserialization to
            // a list throw JsonSerializationException.
            List<Data.FlightInfo> Entity = JsonConvert.DeserializeObject<List<Data.FlightInfo>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the flight list.
        /// </summary>
        /// <param name="flightCode">The flight code.</param>
        /// <param name="companyId">The company identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetFlightListRestRequest(string flightCode, Int32 companyId)
        {
            // Both placeholders sit in the query string. Each name in braces must match the name
            // given to AddUrlSegment exactly, or the literal "{name}" text stays in the URL.
            RestRequest Request = new RestRequest("Service1/GetFlightList?flightCode={flightCode}&companyId={companyId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // Only flightCode is HTML-encoded before it is put in the URL. For example, "AB&1" is
            // sent as "AB&amp;1". flightCode must not be null: HtmlEncode then returns null, and
            // the ToString call on it throws NullReferenceException.
            Request.AddUrlSegment("flightCode", WebUtility.HtmlEncode(flightCode).ToString());
            Request.AddUrlSegment("companyId", companyId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the flight list.
        /// </summary>
        /// <param name="flightCode">The flight code.</param>
        /// <param name="companyId">The company identifier.</param>
        /// <returns>List&lt;Flight&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.Flight> GetFlightList(string flightCode, Int32 companyId)
        {
            RestRequest Request = GetFlightListRestRequest(flightCode, companyId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            List<Data.Flight> Entity = JsonConvert.DeserializeObject<List<Data.Flight>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the fore casts.
        /// </summary>
        /// <param name="beginDate">The begin date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="hotelGroupId">The hotel group identifier.</param>
        /// <param name="hotelId">The hotel identifier.</param>
        /// <param name="operators">The operators.</param>
        /// <param name="subRegionId">The sub region identifier.</param>
        /// <param name="mainregionId">The mainregion identifier.</param>
        /// <param name="seasonId">The season identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetForeCastsRestRequest(DateTime beginDate, DateTime endDate, Int32 hotelGroupId, Int32 hotelId, List<Int32> operators, Int32 subRegionId, Int32 mainregionId, Int32 seasonId)
        {
            // This is a POST, unlike the other calls, because the operator list travels in the
            // body. The other filters still go in the query string, and each {name} placeholder
            // must match an AddUrlSegment call below.
            RestRequest Request = new RestRequest("Service1/GetForeCasts?beginDate={beginDate}&endDate={endDate}&hotelGroupId={hotelGroupId}&hotelId={hotelId}&subRegionId={subRegionId}&mainregionId={mainregionId}&seasonId={seasonId}", Method.POST, DataFormat.Xml);
            // This overrides the DataFormat.Xml passed to the constructor. The last assignment
            // wins, so the request format is JSON.
            Request.RequestFormat = RestSharp.DataFormat.Json;
            // The serializer assigned here is the one the body of this POST uses when AddBody
            // runs.
            Request.JsonSerializer = new JsonSerializer();
            // The dates are written with DateFormat. If it is null, DateTime.ToString uses the
            // general format of the current culture, so the text sent can change from machine to
            // machine. For example, 2024-03-05 becomes "2024-03-05" with "yyyy-MM-dd" but
            // "05.03.2024 00:00:00" under a culture that orders day first.
            Request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            Request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            Request.AddUrlSegment("hotelGroupId", hotelGroupId.ToString());
            Request.AddUrlSegment("hotelId", hotelId.ToString());
            Request.AddUrlSegment("subRegionId", subRegionId.ToString());
            Request.AddUrlSegment("mainregionId", mainregionId.ToString());
            Request.AddUrlSegment("seasonId", seasonId.ToString());
            // This is the only request here that carries a body. The operator ids go in the body
            // rather than the URL because the list has no fixed length. Its JSON form comes from
            // the RequestFormat and serializer set just above, so those two lines must stay before
            // this one.
            Request.AddBody(operators);

            return Request;

        }

        /// <summary>
        /// Gets the fore casts.
        /// </summary>
        /// <param name="beginDate">The begin date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="hotelGroupId">The hotel group identifier.</param>
        /// <param name="hotelId">The hotel identifier.</param>
        /// <param name="operators">The operators.</param>
        /// <param name="subRegionId">The sub region identifier.</param>
        /// <param name="mainregionId">The mainregion identifier.</param>
        /// <param name="seasonId">The season identifier.</param>
        /// <returns>List&lt;ForeCastInfo&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.ForeCastInfo> GetForeCasts(DateTime beginDate, DateTime endDate, Int32 hotelGroupId, Int32 hotelId, List<Int32> operators, Int32 subRegionId, Int32 mainregionId, Int32 seasonId)
        {

            // The request is built before the timeout is changed. The timeout applies only once
            // Execute runs, so the order of these two lines does not affect this request.
            RestRequest Request = GetForeCastsRestRequest(beginDate, endDate, hotelGroupId, hotelId, operators, subRegionId, mainregionId, seasonId);
            // The timeout is in milliseconds, so 600000 is ten minutes. It is set on the shared
            // Client, not on the request, so it stays in force for every later call made through
            // this instance, not only for forecasts.
            Client.Timeout = 600000;
            IRestResponse Response = Client.Execute(Request);

            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This can return null on an empty body. The list is not filtered or sorted after the
            // service replies.
            List<Data.ForeCastInfo> Entity = JsonConvert.DeserializeObject<List<Data.ForeCastInfo>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the form group.
        /// </summary>
        /// <param name="FormName">Name of the form.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetFormGroupRestRequest(string FormName)
        {
            RestRequest Request = new RestRequest("Service1/GetFormGroup?FormName={FormName}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // FormName must not be null, and it is sent without encoding here.
            Request.AddUrlSegment("FormName", FormName.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the form group.
        /// </summary>
        /// <param name="FormName">Name of the form.</param>
        /// <returns>FormGroup.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.FormGroup GetFormGroup(string FormName)
        {
            RestRequest Request = GetFormGroupRestRequest(FormName);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // The reply is expected to be one JSON object. A JSON array here makes the
            // deserialization throw, and an empty body yields null.
            Data.FormGroup Entity = JsonConvert.DeserializeObject<Data.FormGroup>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the form group identifier.
        /// </summary>
        /// <param name="RecId">The record identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetFormGroupIdRestRequest(Int32 RecId)
        {
            RestRequest Request = new RestRequest("Service1/GetFormGroupId?RecId={RecId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // Int32.ToString uses the current culture. For plain integers this gives digits with a
            // leading minus sign for negatives, for example "-1".
            Request.AddUrlSegment("RecId", RecId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the form group identifier.
        /// </summary>
        /// <param name="RecId">The record identifier.</param>
        /// <returns>FormGroup.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.FormGroup GetFormGroupId(Int32 RecId)
        {
            RestRequest Request = GetFormGroupIdRestRequest(RecId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            Data.FormGroup Entity = JsonConvert.DeserializeObject<Data.FormGroup>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the form group list.
        /// </summary>
        /// <param name="FormName">Name of the form.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetFormGroupListRestRequest(string FormName)
        {
            RestRequest Request = new RestRequest("Service1/GetFormGroupList?FormName={FormName}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // FormName must not be null.
            Request.AddUrlSegment("FormName", FormName.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the form group list.
        /// </summary>
        /// <param name="FormName">Name of the form.</param>
        /// <returns>List&lt;FormGroup&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.FormGroup> GetFormGroupList(string FormName)
        {
            RestRequest Request = GetFormGroupListRestRequest(FormName);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This can be null when the body is empty.
            List<Data.FormGroup> Entity = JsonConvert.DeserializeObject<List<Data.FormGroup>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the general tour report.
        /// </summary>
        /// <param name="tourId">The tour identifier.</param>
        /// <param name="TourDateBegin">The tour date begin.</param>
        /// <param name="TourDateEnd">The tour date end.</param>
        /// <param name="SubRegionId">The sub region identifier.</param>
        /// <param name="GuideId">The guide identifier.</param>
        /// <param name="VehicleId">The vehicle identifier.</param>
        /// <param name="ListCancelTickets">if set to <c>true</c> [list cancel tickets].</param>
        /// <param name="ListOnlyCancelTickets">if set to <c>true</c> [list only cancel tickets].</param>
        /// <param name="code1">The code1.</param>
        /// <param name="code2">The code2.</param>
        /// <param name="code3">The code3.</param>
        /// <param name="TourGroupId">The tour group identifier.</param>
        /// <param name="regionGroupId">The region group identifier.</param>
        /// <param name="guideGroupId">The guide group identifier.</param>
        /// <param name="vehicleGroupId">The vehicle group identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGeneralTourReportRestRequest(Int32 tourId, DateTime TourDateBegin, DateTime TourDateEnd, Int32 SubRegionId, Int32 GuideId, Int32 VehicleId, Boolean ListCancelTickets, Boolean ListOnlyCancelTickets, string code1, string code2, string code3, Int32 TourGroupId, Int32 regionGroupId, Int32 guideGroupId, Int32 vehicleGroupId)
        {
            // This endpoint lives under "Tour/" while every other call in this file goes to
            // "Service1/". All fifteen filters are sent on every call, so the caller must supply a
            // value for each. The placeholder names are case-sensitive and must match the
            // AddUrlSegment names below.
            RestRequest Request = new RestRequest("Tour/GetGeneralTourReport?tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SubRegionId={SubRegionId}&GuideId={GuideId}&VehicleId={VehicleId}&ListCancelTickets={ListCancelTickets}&ListOnlyCancelTickets={ListOnlyCancelTickets}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&guideGroupId={guideGroupId}&vehicleGroupId={vehicleGroupId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("tourId", tourId.ToString());
            // Both tour dates use the same DateFormat. A begin and end given in one format keep
            // the range consistent for the service.
            Request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            Request.AddUrlSegment("GuideId", GuideId.ToString());
            Request.AddUrlSegment("VehicleId", VehicleId.ToString());
            // bool.ToString yields "True" or "False" with a capital letter. That is the exact text
            // the service receives for these flags.
            Request.AddUrlSegment("ListCancelTickets", ListCancelTickets.ToString());
            Request.AddUrlSegment("ListOnlyCancelTickets", ListOnlyCancelTickets.ToString());
            // code1, code2 and code3 must not be null, because calling ToString on a null string
            // throws NullReferenceException before any request is sent. Pass an empty string to
            // leave a code unset.
            Request.AddUrlSegment("code1", code1.ToString());
            Request.AddUrlSegment("code2", code2.ToString());
            Request.AddUrlSegment("code3", code3.ToString());
            Request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            Request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            Request.AddUrlSegment("guideGroupId", guideGroupId.ToString());
            Request.AddUrlSegment("vehicleGroupId", vehicleGroupId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the general tour report.
        /// </summary>
        /// <param name="tourId">The tour identifier.</param>
        /// <param name="TourDateBegin">The tour date begin.</param>
        /// <param name="TourDateEnd">The tour date end.</param>
        /// <param name="SubRegionId">The sub region identifier.</param>
        /// <param name="GuideId">The guide identifier.</param>
        /// <param name="VehicleId">The vehicle identifier.</param>
        /// <param name="ListCancelTickets">if set to <c>true</c> [list cancel tickets].</param>
        /// <param name="ListOnlyCancelTickets">if set to <c>true</c> [list only cancel tickets].</param>
        /// <param name="code1">The code1.</param>
        /// <param name="code2">The code2.</param>
        /// <param name="code3">The code3.</param>
        /// <param name="TourGroupId">The tour group identifier.</param>
        /// <param name="regionGroupId">The region group identifier.</param>
        /// <param name="guideGroupId">The guide group identifier.</param>
        /// <param name="vehicleGroupId">The vehicle group identifier.</param>
        /// <returns>List&lt;TourDate&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.TourDate> GetGeneralTourReport(Int32 tourId, DateTime TourDateBegin, DateTime TourDateEnd, Int32 SubRegionId, Int32 GuideId, Int32 VehicleId, Boolean ListCancelTickets, Boolean ListOnlyCancelTickets, string code1, string code2, string code3, Int32 TourGroupId, Int32 regionGroupId, Int32 guideGroupId, Int32 vehicleGroupId)
        {
            RestRequest Request = GetGeneralTourReportRestRequest(tourId, TourDateBegin, TourDateEnd, SubRegionId, GuideId, VehicleId, ListCancelTickets, ListOnlyCancelTickets, code1, code2, code3, TourGroupId, regionGroupId, guideGroupId, vehicleGroupId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            List<Data.TourDate> Entity = JsonConvert.DeserializeObject<List<Data.TourDate>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the grid setting.
        /// </summary>
        /// <param name="userCode">The user code.</param>
        /// <param name="formName">Name of the form.</param>
        /// <param name="gridName">Name of the grid.</param>
        /// <returns>RestRequest.</returns>
        RestRequest getGridSettingRestRequest(string userCode, string formName, string gridName)
        {
            // The path "getGridSetting" starts with a lower-case letter, unlike the other calls in
            // this file. The placeholder names must match the AddUrlSegment names below exactly.
            RestRequest Request = new RestRequest("Service1/getGridSetting?userCode={userCode}&formName={formName}&gridName={gridName}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // userCode, formName and gridName must all be non-null, because calling ToString on a
            // null string throws NullReferenceException.
            Request.AddUrlSegment("userCode", userCode.ToString());
            Request.AddUrlSegment("formName", formName.ToString());
            Request.AddUrlSegment("gridName", gridName.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the grid setting.
        /// </summary>
        /// <param name="userCode">The user code.</param>
        /// <param name="formName">Name of the form.</param>
        /// <param name="gridName">Name of the grid.</param>
        /// <returns>GridSetting.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.GridSetting getGridSetting(string userCode, string formName, string gridName)
        {
            RestRequest Request = getGridSettingRestRequest(userCode, formName, gridName);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This returns null if the service replies with an empty body.
            Data.GridSetting Entity = JsonConvert.DeserializeObject<Data.GridSetting>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the grid setting list.
        /// </summary>
        /// <param name="userCode">The user code.</param>
        /// <returns>RestRequest.</returns>
        RestRequest getGridSettingListRestRequest(string userCode)
        {
            RestRequest Request = new RestRequest("Service1/getGridSettingList?userCode={userCode}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            // userCode must not be null.
            Request.AddUrlSegment("userCode", userCode.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the grid setting list.
        /// </summary>
        /// <param name="userCode">The user code.</param>
        /// <returns>List&lt;GridSetting&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GridSetting> getGridSettingList(string userCode)
        {
            RestRequest Request = getGridSettingListRestRequest(userCode);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            List<Data.GridSetting> Entity = JsonConvert.DeserializeObject<List<Data.GridSetting>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the group card.
        /// </summary>
        /// <returns>RestRequest.</returns>
        RestRequest GetGroupCardRestRequest(Int32 recId)
        {
            RestRequest Request = new RestRequest("Service1/GetGroupCard?recId={recId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("recId", recId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the group card.
        /// </summary>
        /// <returns>GroupCard.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.GroupCard GetGroupCard(Int32 recId)
        {
            RestRequest Request = GetGroupCardRestRequest(recId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            Data.GroupCard Entity = JsonConvert.DeserializeObject<Data.GroupCard>(Response.Content);
            return Entity;
        }
        /// <summary>
        /// Gets the group card list.
        /// </summary>
        /// <returns>RestRequest.</returns>
        RestRequest GetGroupCardlistRestRequest()
        {
            // This call has no parameters, so the request needs no URL segments. It still sets a
            // JSON format, even though nothing is serialized into a body.
            RestRequest Request = new RestRequest("Service1/GetGroupCardlist", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            return Request;
        }

        /// <summary>
        /// Gets the group card list.
        /// </summary>
        /// <returns>List&lt;GroupCard&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GroupCard> GetGroupCardlist()
        {
            RestRequest Request = GetGroupCardlistRestRequest();

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // The whole card list arrives in one reply and is deserialized in memory in a single
            // step.
            List<Data.GroupCard> Entity = JsonConvert.DeserializeObject<List<Data.GroupCard>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the group panel rightlist.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGroupPanelRightlistRestRequest(Int32 groupId)
        {
            // The path uses "Rightlist" with a lower-case "l", and the URL must be spelled exactly
            // that way.
            RestRequest Request = new RestRequest("Service1/GetGroupPanelRightlist?groupId={groupId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("groupId", groupId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the group panel rightlist.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <returns>List&lt;GroupPanelRight&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GroupPanelRight> GetGroupPanelRightlist(Int32 groupId)
        {
            RestRequest Request = GetGroupPanelRightlistRestRequest(groupId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            List<Data.GroupPanelRight> Entity = JsonConvert.DeserializeObject<List<Data.GroupPanelRight>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide.
        /// </summary>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideRestRequest(Int32 recId)
        {
            // recId is sent as its decimal text.
            RestRequest Request = new RestRequest("Service1/GetGuide?recId={recId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("recId", recId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the guide.
        /// </summary>
        /// <returns>Guide.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.Guide GetGuide(Int32 recId)
        {
            RestRequest Request = GetGuideRestRequest(recId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This can be null when the body is empty or the literal null.
            Data.Guide Entity = JsonConvert.DeserializeObject<Data.Guide>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide collect owner edit.
        /// </summary>
        /// <param name="recId">The record identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideCollectOwnerEditRestRequest(Int32 recId)
        {
            RestRequest Request = new RestRequest("Service1/GetGuideCollectOwnerEdit?recId={recId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("recId", recId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the guide collect owner edit.
        /// </summary>
        /// <param name="recId">The record identifier.</param>
        /// <returns>GuideCollectOwner.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public Data.GuideCollectOwner GetGuideCollectOwnerEdit(Int32 recId)
        {
            RestRequest Request = GetGuideCollectOwnerEditRestRequest(recId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            Data.GuideCollectOwner Entity = JsonConvert.DeserializeObject<Data.GuideCollectOwner>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide collect report list.
        /// </summary>
        /// <param name="OwnerId">The owner identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideCollectReportListRestRequest(Int32 OwnerId)
        {
            // The placeholder is OwnerId with a capital O, and the name in AddUrlSegment below
            // must match it.
            RestRequest Request = new RestRequest("Service1/GetGuideCollectReportList?OwnerId={OwnerId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("OwnerId", OwnerId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the guide collect report list.
        /// </summary>
        /// <returns>List&lt;GuideCollectReport&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GuideCollectReport> GetGuideCollectReportList(Int32 OwnerId)
        {
            RestRequest Request = GetGuideCollectReportListRestRequest(OwnerId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            List<Data.GuideCollectReport> Entity = JsonConvert.DeserializeObject<List<Data.GuideCollectReport>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide comm control.
        /// </summary>
        /// <param name="RecId">The record identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideCommControlRestRequest(Int32 RecId)
        {
            // The placeholder is RecId with a capital R. This matches GetFormGroupId but differs
            // from the recId used by GetGuide and GetGroupCard.
            RestRequest Request = new RestRequest("Service1/GetGuideCommControl?RecId={RecId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("RecId", RecId.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the guide comm control.
        /// </summary>
        /// <param name="RecId">The record identifier.</param>
        /// <returns>List&lt;GuideCommControl&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GuideCommControl> GetGuideCommControl(Int32 RecId)
        {
            RestRequest Request = GetGuideCommControlRestRequest(RecId);

            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This returns a list even though it is looked up by a single RecId. The reply must be
            // a JSON array.
            List<Data.GuideCommControl> Entity = JsonConvert.DeserializeObject<List<Data.GuideCommControl>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide comm control list.
        /// </summary>
        /// <param name="tourId">The tour identifier.</param>
        /// <param name="guideId">The guide identifier.</param>
        /// <param name="chiedGuideId">The chied guide identifier.</param>
        /// <param name="tourSalesDateBegin">The tour sales date begin.</param>
        /// <param name="tourSalesDateEnd">The tour sales date end.</param>
        /// <param name="tourDateBegin">The tour date begin.</param>
        /// <param name="tourDateEnd">The tour date end.</param>
        /// <param name="subRegionId">The sub region identifier.</param>
        /// <param name="serialBegin">The serial begin.</param>
        /// <param name="serialEnd">The serial end.</param>
        /// <param name="ticketNoBegin">The ticket no begin.</param>
        /// <param name="TicketNoEnd">The ticket no end.</param>
        /// <param name="HotelTransRegion">The hotel trans region.</param>
        /// <param name="iCollectFilterType">Type of the i collect filter.</param>
        /// <param name="TicketCancelType">Type of the ticket cancel.</param>
        /// <param name="CommGuideId">The comm guide identifier.</param>
        /// <param name="tourIdGrp">The tour identifier GRP.</param>
        /// <param name="guideIdGrp">The guide identifier GRP.</param>
        /// <param name="CommGuideIdGrp">The comm guide identifier GRP.</param>
        /// <param name="chiefGuideIdGrp">The chief guide identifier GRP.</param>
        /// <param name="subregionIdGrp">The subregion identifier GRP.</param>
        /// <param name="HotTransRegionIdGrp">The hot trans region identifier GRP.</param>
        /// <param name="voucherBegin">The voucher begin.</param>
        /// <param name="voucherEnd">The voucher end.</param>
        /// <param name="accDateBegin">The acc date begin.</param>
        /// <param name="accDateEnd">The acc date end.</param>
        /// <param name="ColDateBegin">The col date begin.</param>
        /// <param name="ColDateEnd">The col date end.</param>
        /// <param name="InvoiceNoBegin">The invoice no begin.</param>
        /// <param name="InvoiceNoEnd">The invoice no end.</param>
        /// <param name="isCollectedType">Type of the is collected.</param>
        /// <param name="payVoucherNoBegin">The pay voucher no begin.</param>
        /// <param name="payVoucherNoEnd">The pay voucher no end.</param>
        /// <param name="PayVoucherDateBegin">The pay voucher date begin.</param>
        /// <param name="PayVoucherDateEnd">The pay voucher date end.</param>
        /// <param name="PayType">Type of the pay.</param>
        /// <param name="OperatorId">The operator identifier.</param>
        /// <param name="OperatorGroupId">The operator group identifier.</param>
        /// <param name="free">if set to <c>true</c> [free].</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideCommControlListRestRequest(Int32 tourId, Int32 guideId, Int32 chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, Int32 subRegionId, string serialBegin, string serialEnd, Int32 ticketNoBegin, Int32 TicketNoEnd, Int32 HotelTransRegion, Int32 iCollectFilterType, Int32 TicketCancelType, Int32 CommGuideId, Int32 tourIdGrp, Int32 guideIdGrp, Int32 CommGuideIdGrp, Int32 chiefGuideIdGrp, Int32 subregionIdGrp, Int32 HotTransRegionIdGrp, string voucherBegin, string voucherEnd, DateTime accDateBegin, DateTime accDateEnd, DateTime ColDateBegin, DateTime ColDateEnd, string InvoiceNoBegin, string InvoiceNoEnd, Int32 isCollectedType, string payVoucherNoBegin, string payVoucherNoEnd, DateTime PayVoucherDateBegin, DateTime PayVoucherDateEnd, Int32 PayType, Int32 OperatorId, Int32 OperatorGroupId, Boolean free)
        {
            // Every one of the thirty-nine filters is always present in the query string, so the
            // service receives a full set each time. The string filters below must be non-null,
            // because ToString on a null string throws NullReferenceException. Each {name} must
            // match its AddUrlSegment name exactly, including case, such as TicketNoEnd and
            // ticketNoBegin.
            RestRequest Request = new RestRequest("Service1/GetGuideCommControlList?tourId={tourId}&guideId={guideId}&chiedGuideId={chiedGuideId}&tourSalesDateBegin={tourSalesDateBegin}&tourSalesDateEnd={tourSalesDateEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&subRegionId={subRegionId}&serialBegin={serialBegin}&serialEnd={serialEnd}&ticketNoBegin={ticketNoBegin}&TicketNoEnd={TicketNoEnd}&HotelTransRegion={HotelTransRegion}&iCollectFilterType={iCollectFilterType}&TicketCancelType={TicketCancelType}&CommGuideId={CommGuideId}&tourIdGrp={tourIdGrp}&guideIdGrp={guideIdGrp}&CommGuideIdGrp={CommGuideIdGrp}&chiefGuideIdGrp={chiefGuideIdGrp}&subregionIdGrp={subregionIdGrp}&HotTransRegionIdGrp={HotTransRegionIdGrp}&voucherBegin={voucherBegin}&voucherEnd={voucherEnd}&accDateBegin={accDateBegin}&accDateEnd={accDateEnd}&ColDateBegin={ColDateBegin}&ColDateEnd={ColDateEnd}&InvoiceNoBegin={InvoiceNoBegin}&InvoiceNoEnd={InvoiceNoEnd}&isCollectedType={isCollectedType}&payVoucherNoBegin={payVoucherNoBegin}&payVoucherNoEnd={payVoucherNoEnd}&PayVoucherDateBegin={PayVoucherDateBegin}&PayVoucherDateEnd={PayVoucherDateEnd}&PayType={PayType}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&free={free}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("tourId", tourId.ToString());
            Request.AddUrlSegment("guideId", guideId.ToString());
            Request.AddUrlSegment("chiedGuideId", chiedGuideId.ToString());
            // All eight date filters below are formatted with the same DateFormat. If that field
            // changes between building two requests, the requests carry dates in different text
            // forms.
            Request.AddUrlSegment("tourSalesDateBegin", tourSalesDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("tourSalesDateEnd", tourSalesDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("subRegionId", subRegionId.ToString());
            // serialBegin and serialEnd are strings and are sent as given. They are not trimmed or
            // padded here, so "0012" and "12" reach the service as different values.
            Request.AddUrlSegment("serialBegin", serialBegin.ToString());
            Request.AddUrlSegment("serialEnd", serialEnd.ToString());
            Request.AddUrlSegment("ticketNoBegin", ticketNoBegin.ToString());
            Request.AddUrlSegment("TicketNoEnd", TicketNoEnd.ToString());
            Request.AddUrlSegment("HotelTransRegion", HotelTransRegion.ToString());
            Request.AddUrlSegment("iCollectFilterType", iCollectFilterType.ToString());
            Request.AddUrlSegment("TicketCancelType", TicketCancelType.ToString());
            Request.AddUrlSegment("CommGuideId", CommGuideId.ToString());
            Request.AddUrlSegment("tourIdGrp", tourIdGrp.ToString());
            Request.AddUrlSegment("guideIdGrp", guideIdGrp.ToString());
            Request.AddUrlSegment("CommGuideIdGrp", CommGuideIdGrp.ToString());
            Request.AddUrlSegment("chiefGuideIdGrp", chiefGuideIdGrp.ToString());
            Request.AddUrlSegment("subregionIdGrp", subregionIdGrp.ToString());
            Request.AddUrlSegment("HotTransRegionIdGrp", HotTransRegionIdGrp.ToString());
            // The voucher, invoice and pay-voucher bounds are strings too. The same non-null rule
            // applies to each of them.
            Request.AddUrlSegment("voucherBegin", voucherBegin.ToString());
            Request.AddUrlSegment("voucherEnd", voucherEnd.ToString());
            Request.AddUrlSegment("accDateBegin", accDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("accDateEnd", accDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("ColDateBegin", ColDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("ColDateEnd", ColDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("InvoiceNoBegin", InvoiceNoBegin.ToString());
            Request.AddUrlSegment("InvoiceNoEnd", InvoiceNoEnd.ToString());
            Request.AddUrlSegment("isCollectedType", isCollectedType.ToString());
            Request.AddUrlSegment("payVoucherNoBegin", payVoucherNoBegin.ToString());
            Request.AddUrlSegment("payVoucherNoEnd", payVoucherNoEnd.ToString());
            Request.AddUrlSegment("PayVoucherDateBegin", PayVoucherDateBegin.ToString(DateFormat));
            Request.AddUrlSegment("PayVoucherDateEnd", PayVoucherDateEnd.ToString(DateFormat));
            Request.AddUrlSegment("PayType", PayType.ToString());
            Request.AddUrlSegment("OperatorId", OperatorId.ToString());
            Request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            // Sent as "True" or "False".
            Request.AddUrlSegment("free", free.ToString());
            return Request;
        }

        /// <summary>
        /// Gets the guide comm control list.
        /// </summary>
        /// <param name="tourId">The tour identifier.</param>
        /// <param name="guideId">The guide identifier.</param>
        /// <param name="chiedGuideId">The chied guide identifier.</param>
        /// <param name="tourSalesDateBegin">The tour sales date begin.</param>
        /// <param name="tourSalesDateEnd">The tour sales date end.</param>
        /// <param name="tourDateBegin">The tour date begin.</param>
        /// <param name="tourDateEnd">The tour date end.</param>
        /// <param name="subRegionId">The sub region identifier.</param>
        /// <param name="serialBegin">The serial begin.</param>
        /// <param name="serialEnd">The serial end.</param>
        /// <param name="ticketNoBegin">The ticket no begin.</param>
        /// <param name="TicketNoEnd">The ticket no end.</param>
        /// <param name="HotelTransRegion">The hotel trans region.</param>
        /// <param name="iCollectFilterType">Type of the i collect filter.</param>
        /// <param name="TicketCancelType">Type of the ticket cancel.</param>
        /// <param name="CommGuideId">The comm guide identifier.</param>
        /// <param name="tourIdGrp">The tour identifier GRP.</param>
        /// <param name="guideIdGrp">The guide identifier GRP.</param>
        /// <param name="CommGuideIdGrp">The comm guide identifier GRP.</param>
        /// <param name="chiefGuideIdGrp">The chief guide identifier GRP.</param>
        /// <param name="subregionIdGrp">The subregion identifier GRP.</param>
        /// <param name="HotTransRegionIdGrp">The hot trans region identifier GRP.</param>
        /// <param name="voucherBegin">The voucher begin.</param>
        /// <param name="voucherEnd">The voucher end.</param>
        /// <param name="accDateBegin">The acc date begin.</param>
        /// <param name="accDateEnd">The acc date end.</param>
        /// <param name="ColDateBegin">The col date begin.</param>
        /// <param name="ColDateEnd">The col date end.</param>
        /// <param name="InvoiceNoBegin">The invoice no begin.</param>
        /// <param name="InvoiceNoEnd">The invoice no end.</param>
        /// <param name="isCollectedType">Type of the is collected.</param>
        /// <param name="payVoucherNoBegin">The pay voucher no begin.</param>
        /// <param name="payVoucherNoEnd">The pay voucher no end.</param>
        /// <param name="PayVoucherDateBegin">The pay voucher date begin.</param>
        /// <param name="PayVoucherDateEnd">The pay voucher date end.</param>
        /// <param name="PayType">Type of the pay.</param>
        /// <param name="OperatorId">The operator identifier.</param>
        /// <param name="OperatorGroupId">The operator group identifier.</param>
        /// <param name="free">if set to <c>true</c> [free].</param>
        /// <returns>List&lt;GuideCommControl&gt;.</returns>
        /// <exception cref="FaultException">An error occurred while calling the Service: " + r.StatusCode.ToString() + " " + r.Content</exception>
        public List<Data.GuideCommControl> GetGuideCommControlList(Int32 tourId, Int32 guideId, Int32 chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, Int32 subRegionId, string serialBegin, string serialEnd, Int32 ticketNoBegin, Int32 TicketNoEnd, Int32 HotelTransRegion, Int32 iCollectFilterType, Int32 TicketCancelType, Int32 CommGuideId, Int32 tourIdGrp, Int32 guideIdGrp, Int32 CommGuideIdGrp, Int32 chiefGuideIdGrp, Int32 subregionIdGrp, Int32 HotTransRegionIdGrp, string voucherBegin, string voucherEnd, DateTime accDateBegin, DateTime accDateEnd, DateTime ColDateBegin, DateTime ColDateEnd, string InvoiceNoBegin, string InvoiceNoEnd, Int32 isCollectedType, string payVoucherNoBegin, string payVoucherNoEnd, DateTime PayVoucherDateBegin, DateTime PayVoucherDateEnd, Int32 PayType, Int32 OperatorId, Int32 OperatorGroupId, Boolean free)
        {


            // The argument order must match the request builder's parameter list exactly. Many
            // neighbouring parameters share the types Int32, string or DateTime, so swapping two
            // of them still compiles but sends values under the wrong names.
            RestRequest Request = GetGuideCommControlListRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, iCollectFilterType, TicketCancelType, CommGuideId, tourIdGrp, guideIdGrp, CommGuideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp, voucherBegin, voucherEnd, accDateBegin, accDateEnd, ColDateBegin, ColDateEnd, InvoiceNoBegin, InvoiceNoEnd, isCollectedType, payVoucherNoBegin, payVoucherNoEnd, PayVoucherDateBegin, PayVoucherDateEnd, PayType, OperatorId, OperatorGroupId, free);
            IRestResponse Response = Client.Execute(Request);
            if (Response.StatusCode != HttpStatusCode.OK)
                HandleError(Response);
            // This can be null when the body is empty. The result can be large, but this call
            // keeps the client's current timeout and does not set its own.
            List<Data.GuideCommControl> Entity = JsonConvert.DeserializeObject<List<Data.GuideCommControl>>(Response.Content);
            return Entity;
        }

        /// <summary>
        /// Gets the guide hotel information.
        /// </summary>
        /// <param name="GuideId">The guide identifier.</param>
        /// <returns>RestRequest.</returns>
        RestRequest GetGuideHotelInfoRestRequest(Int32 GuideId)
        {
            // The placeholder is GuideId with a capital G. Only the request builder for this
            // endpoint appears here.
            RestRequest Request = new RestRequest("Service1/GetGuideHotelInfo?GuideId={GuideId}", Method.GET, DataFormat.Xml);
            Request.RequestFormat = RestSharp.DataFormat.Json;
            Request.JsonSerializer = new JsonSerializer();
            Request.AddUrlSegment("GuideId", GuideId.ToString());
            return Request;
        }

    }
}
