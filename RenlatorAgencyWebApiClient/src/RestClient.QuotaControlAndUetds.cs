/*
 * Exposes HTTP endpoints under the Contract, Tour, Report, Reservation, Service1 and Integratiion
 * routes as synchronous methods on the partial RestClient class. Each operation is a pair of
 * methods. A private builder creates a RestRequest with the resource path, the HTTP verb, JSON as
 * the request format and a serializer, then adds either URL segments or a JSON body. A public
 * method runs that request on the shared Client, hands any non-OK response to HandleError and
 * deserializes the response content with Json.NET into a returnMessage or a list. Several calls
 * raise Client.Timeout before executing, and nothing here restores it, so later calls on the same
 * instance inherit the longer value.
 */
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System.Collections.Generic;
using System.Net;
using System;
using RestSharp;
using RestSharp.Authenticators;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region UpdatePacketValidDate

        /// <summary>
        /// Builds the POST for Contract/UpdatePacketValidDate. It uses no URL segments, so
        /// everything the server receives comes from pObject serialized as the JSON body.
        /// </summary>
        private RestRequest UpdatePacketValidDateRestRequest(PacketValidDateObject pObject)
        {
            // The Xml format passed to the constructor does not survive. RequestFormat is set to
            // Json on the next line, and AddBody reads that later value, so the body is sent as
            // JSON. Every builder in this class repeats this constructor-then-override order.
            var restRequest = new RestRequest("Contract/" + "UpdatePacketValidDate", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            // RequestFormat and JsonSerializer are both set before AddBody, so the body is
            // produced as JSON by the serializer assigned here.
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(pObject);

            return restRequest;

        }

        /// <summary>
        /// Sends the request synchronously on the shared Client and maps the reply body to a
        /// returnMessage. No timeout is set, so the call uses whatever value Client currently
        /// holds.
        /// </summary>
        public returnMessage UpdatePacketValidDate(PacketValidDateObject pObject)
        {
            var restRequest = UpdatePacketValidDateRestRequest(pObject);
            var restResponse = this.Client.Execute(restRequest);
            // A status other than 200 OK passes the whole response to HandleError. If HandleError
            // returns instead of throwing, control falls through and the same response's Content
            // is still deserialized.
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            // Json.NET turns Content into a returnMessage. A body consisting of the JSON literal
            // null yields a null result instead of an exception.
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateContractValidDate

        /// <summary>
        /// Follows the same shape as the packet builder, but posts a ContractValidDateObject to
        /// Contract/UpdateContractValidDate.
        /// </summary>
        private RestRequest UpdateContractValidDateRestRequest(ContractValidDateObject pObject)
        {
            var restRequest = new RestRequest("Contract/" + "UpdateContractValidDate", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(pObject);

            return restRequest;

        }

        /// <summary>
        /// Runs the contract date update with the shared Client's current timeout. That may still
        /// be a longer value left by an earlier report call on this instance.
        /// </summary>
        public returnMessage UpdateContractValidDate(ContractValidDateObject pObject)
        {
            var restRequest = UpdateContractValidDateRestRequest(pObject);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion


        #region CorrectTicketOwnerIdWhenNull

        /// <summary>
        /// Builds a GET for Tour/CorrectTicketOwnerIdWhenNull whose only input travels in the query
        /// string through the {TicketId} placeholder. No body is added.
        /// </summary>
        private RestRequest CorrectTicketOwnerIdWhenNullRestRequest(int TicketId)
        {
            var restRequest = new RestRequest("Tour/" + "CorrectTicketOwnerIdWhenNull?TicketId={TicketId}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // AddUrlSegment fills the {TicketId} placeholder in the resource text, including the
            // part after the question mark. For example, TicketId 1234 sends
            // Tour/CorrectTicketOwnerIdWhenNull?TicketId=1234. The segment name has to match the
            // placeholder for the replacement to happen.
            restRequest.AddUrlSegment("TicketId", TicketId.ToString());

            return restRequest;

        }


        /// <summary>
        /// Executes the GET and returns the server's returnMessage. The default timeout of the
        /// shared Client applies unless an earlier call changed it.
        /// </summary>
        public returnMessage CorrectTicketOwnerIdWhenNull(int TicketId)
        {
            var restRequest = CorrectTicketOwnerIdWhenNullRestRequest(TicketId);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetTourRevenueCostReport

        /// <summary>
        /// Builds the POST for the tour revenue and cost report under Report/, sending the
        /// TourRevenueRequest filters as the JSON body.
        /// </summary>
        private RestRequest GetTourRevenueCostReportRestRequest(TourRevenueRequest filters)
        {
            var restRequest = new RestRequest("Report/" + "GetTourRevenueCostReport", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filters);

            return restRequest;

        }

        /// <summary>
        /// Returns the report rows as a List&lt;TourRevenueObject&gt;. The timeout is raised first
        /// because this call may run long.
        /// </summary>
        public List<TourRevenueObject> GetTourRevenueCostReport(TourRevenueRequest filters)
        {
            var restRequest = GetTourRevenueCostReportRestRequest(filters);
            // 10 * 60 * 1000 = 600000 milliseconds, which is ten minutes, written to the shared
            // Client before Execute. The value stays on Client after this method returns, so later
            // requests through the same instance, including short updates, also wait up to ten
            // minutes.
            this.Client.Timeout = 10 * 60 * 1000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            // The list comes straight from Json.NET. A JSON null body gives a null list rather
            // than an empty one.
            var result = JsonConvert.DeserializeObject<List<TourRevenueObject>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetTurStatisticsReport

        /// <summary>
        /// Posts the TurStaticsRequest filters to Report/GetTurStatisticsReport as a JSON body.
        /// </summary>
        private RestRequest GetTurStatisticsReportRestRequest(TurStaticsRequest filters)
        {
            var restRequest = new RestRequest("Report/" + "GetTurStatisticsReport", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filters);

            return restRequest;

        }

        /// <summary>
        /// Returns the statistics rows deserialized as a List&lt;TurStaticsReportObject&gt;.
        /// </summary>
        public List<TurStaticsReportObject> GetTurStatisticsReport(TurStaticsRequest filters)
        {
            var restRequest = GetTurStatisticsReportRestRequest(filters);
            // Uses the same 600000 ms (ten minute) timeout as the revenue report. It is written to
            // the shared Client and left there.
            this.Client.Timeout = 10 * 60 * 1000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<TurStaticsReportObject>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetTourVehiclCostDefAuto

        /// <summary>
        /// Posts a TourVehicleAutoCostDefRequest to Tour/GetTourVehiclCostDefAuto, so this
        /// report-like call goes through the Tour route instead of Report.
        /// </summary>
        private RestRequest GetTourVehiclCostDefAutoRestRequest(TourVehicleAutoCostDefRequest filters)
        {
            var restRequest = new RestRequest("Tour/" + "GetTourVehiclCostDefAuto", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(filters);

            return restRequest;

        }

        /// <summary>
        /// Returns vehicle cost definitions as a List&lt;TourVehicleCostDef&gt;.
        /// </summary>
        public List<TourVehicleCostDef> GetTourVehiclCostDefAuto(TourVehicleAutoCostDefRequest filters)
        {
            var restRequest = GetTourVehiclCostDefAutoRestRequest(filters);
            // Sets another ten-minute timeout (600000 ms) on the shared Client, which persists
            // after the call.
            this.Client.Timeout = 10 * 60 * 1000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<TourVehicleCostDef>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetRoomTypeUsageList

        /// <summary>
        /// Builds a GET under Report/ with the room type id in the query string. For example,
        /// RoomTypeId 7 gives Report/GetRoomTypeUsageList?RoomTypeId=7.
        /// </summary>
        private RestRequest GetRoomTypeUsageListRestRequest(int RoomTypeId)
        {
            var restRequest = new RestRequest("Report/" + "GetRoomTypeUsageList?RoomTypeId={RoomTypeId}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("RoomTypeId", RoomTypeId.ToString());

            return restRequest;

        }


        /// <summary>
        /// Returns usage rows as a List&lt;RoomTypeUsage&gt;. Here RoomTypeId is an int, unlike the
        /// string RoomTypeId used by GetQuotaControlList.
        /// </summary>
        public List<RoomTypeUsage> GetRoomTypeUsageList(int RoomTypeId)
        {
            var restRequest = GetRoomTypeUsageListRestRequest(RoomTypeId);
            // Raises the shared Client to the ten-minute (600000 ms) timeout before the GET, and
            // leaves it there.
            this.Client.Timeout = 10 * 60 * 1000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<RoomTypeUsage>>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateReservationLockUser

        /// <summary>
        /// Builds a GET that puts all six inputs into the query string through URL segments and
        /// sends no body.
        /// </summary>
        private RestRequest UpdateReservationLockUserRestRequest(int RecId, int DetailId, string UserCode, string Voucher, bool doLock, bool ControlOnly)
        {
            // Each of the six {Name} placeholders must be filled by a matching AddUrlSegment below
            // for the request to carry that value.
            var restRequest = new RestRequest("Reservation/" + "UpdateReservationLockUser?RecId={RecId}&DetailId={DetailId}&UserCode={UserCode}&Voucher={Voucher}&doLock={doLock}&ControlOnly={ControlOnly}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("RecId", RecId.ToString());
            restRequest.AddUrlSegment("DetailId", DetailId.ToString());
            // UserCode and Voucher are already strings, so ToString returns them unchanged. A null
            // in either throws NullReferenceException here, before any request leaves the client.
            restRequest.AddUrlSegment("UserCode", UserCode.ToString());
            restRequest.AddUrlSegment("Voucher", Voucher.ToString());
            // bool.ToString gives "True" or "False". For example, doLock true and ControlOnly
            // false produce doLock=True&ControlOnly=False, and the server receives that
            // capitalized text.
            restRequest.AddUrlSegment("doLock", doLock.ToString());
            restRequest.AddUrlSegment("ControlOnly", ControlOnly.ToString());

            return restRequest;

        }


        /// <summary>
        /// Passes all six arguments to the builder unchanged and returns the server's
        /// returnMessage. No timeout is set, so the current value on Client applies.
        /// </summary>
        public returnMessage UpdateReservationLockUser(int RecId, int DetailId, string UserCode, string Voucher, bool doLock, bool ControlOnly)
        {
            var restRequest = UpdateReservationLockUserRestRequest(RecId, DetailId, UserCode, Voucher, doLock, ControlOnly);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region ClearReservationLockUser

        /// <summary>
        /// Builds a GET to Reservation/ClearReservationLockUser with no parameters, URL segments or
        /// body.
        /// </summary>
        private RestRequest ClearReservationLockUserRestRequest()
        {
            var restRequest = new RestRequest("Reservation/" + "ClearReservationLockUser", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;

        }


        /// <summary>
        /// Executes the parameterless clear request and returns the returnMessage built from the
        /// response content.
        /// </summary>
        public returnMessage ClearReservationLockUser()
        {
            var restRequest = ClearReservationLockUserRestRequest();
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateTransportCrossOperator

        /// <summary>
        /// Builds a PUT, not a POST, to Service1/UpdateTransportCrossOperator, carrying the
        /// CrossOperator as the JSON body.
        /// </summary>
        private RestRequest UpdateTransportCrossOperatorRestRequest(CrossOperator cross)
        {
            var restRequest = new RestRequest("Service1/" + "UpdateTransportCrossOperator", Method.PUT, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(cross);

            return restRequest;

        }

        /// <summary>
        /// Returns the server's returnMessage for the operator update after the usual status check.
        /// </summary>
        public returnMessage UpdateTransportCrossOperator(CrossOperator cross)
        {
            var restRequest = UpdateTransportCrossOperatorRestRequest(cross);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateTransportCrossVehicleType

        /// <summary>
        /// Builds a PUT to Service1/UpdateTransportCrossVehicleType with the CrossTransferType
        /// serialized as JSON.
        /// </summary>
        private RestRequest UpdateTransportCrossVehicleTypeRestRequest(CrossTransferType cross)
        {
            var restRequest = new RestRequest("Service1/" + "UpdateTransportCrossVehicleType", Method.PUT, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(cross);

            return restRequest;

        }

        /// <summary>
        /// Executes the vehicle type update on the shared Client and deserializes the
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTransportCrossVehicleType(CrossTransferType cross)
        {
            var restRequest = UpdateTransportCrossVehicleTypeRestRequest(cross);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateTransportCrossRoute

        /// <summary>
        /// Builds a PUT to Service1/UpdateTransportCrossRoute. The body is a CrossSeason object
        /// even though the route speaks of a route.
        /// </summary>
        private RestRequest UpdateTransportCrossRouteRestRequest(CrossSeason cross)
        {
            var restRequest = new RestRequest("Service1/" + "UpdateTransportCrossRoute", Method.PUT, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(cross);

            return restRequest;

        }

        /// <summary>
        /// Runs the route update and returns the deserialized returnMessage.
        /// </summary>
        public returnMessage UpdateTransportCrossRoute(CrossSeason cross)
        {
            var restRequest = UpdateTransportCrossRouteRestRequest(cross);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetTransportCrossDefList

        /// <summary>
        /// Builds a parameterless GET for Service1/GetTransportCrossDefList.
        /// </summary>
        private RestRequest GetTransportCrossDefListRestRequest()
        {
            var restRequest = new RestRequest("Service1/" + "GetTransportCrossDefList", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;

        }


        /// <summary>
        /// Returns the definitions as a List&lt;CrossDef&gt;. No timeout is set, so the list call
        /// runs under whatever timeout Client currently holds.
        /// </summary>
        public List<CrossDef> GetTransportCrossDefList()
        {
            var restRequest = GetTransportCrossDefListRestRequest();
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<CrossDef>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetQuotaControlList

        /// <summary>
        /// Builds the quota control GET, in which seven filter values are substituted into the
        /// query string.
        /// </summary>
        private RestRequest GetQuotaControlListRestRequest(DateTime beginDate, DateTime endDate, int operatorId, int hotelId, string balon, string RoomTypeId, int seasonId)
        {
            var restRequest = new RestRequest("Report/" + "GetQuotaControlList?beginDate={beginDate}&endDate={endDate}&operatorId={operatorId}&hotelId={hotelId}&balon={balon}&RoomTypeId={RoomTypeId}&seasonId={seasonId}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // Both dates are formatted with the class's DateFormat member. Whether time of day
            // reaches the server therefore depends on the pattern that member holds.
            restRequest.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            restRequest.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            restRequest.AddUrlSegment("operatorId", operatorId.ToString());
            restRequest.AddUrlSegment("hotelId", hotelId.ToString());
            // balon is a string, so ToString only repeats it, and a null balon throws
            // NullReferenceException at this point.
            restRequest.AddUrlSegment("balon", balon.ToString());
            // RoomTypeId is a string here and is added without ToString, so the caller supplies
            // its exact text form.
            restRequest.AddUrlSegment("RoomTypeId", RoomTypeId);
            restRequest.AddUrlSegment("seasonId", seasonId.ToString());

            return restRequest;

        }


        /// <summary>
        /// Returns quota rows as a List&lt;QuotaControlObject&gt;, after raising the timeout for a
        /// potentially long query.
        /// </summary>
        public List<QuotaControlObject> GetQuotaControlList(DateTime beginDate, DateTime endDate, int operatorId, int hotelId, string balon, string RoomTypeId, int seasonId)
        {
            var restRequest = GetQuotaControlListRestRequest(beginDate, endDate, operatorId, hotelId, balon, RoomTypeId, seasonId);
            // 700000 milliseconds is 11 minutes 40 seconds, which differs from the 600000 ms used
            // by the report calls. This value also stays on the shared Client afterwards.
            this.Client.Timeout = 700000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<QuotaControlObject>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetAllHotelsQuotaControlList

        /// <summary>
        /// Builds the all-hotels quota GET, in which eleven filters go into the query string and no
        /// body is sent.
        /// </summary>
        private RestRequest GetAllHotelsQuotaControlListRestRequest(DateTime beginDate, DateTime endDate, int operatorId, int mainRegionId, string balon, int regionId, int hotelId, int hotelGroupId, int stopType, int salableType, int seasonId)
        {
            // Every placeholder below has a matching AddUrlSegment call. Adding a filter needs
            // both the {name} in this string and a segment with the same name.
            var restRequest = new RestRequest("Report/" + "GetAllHotelsQuotaControlList?beginDate={beginDate}&endDate={endDate}&operatorId={operatorId}&mainRegionId={mainRegionId}&balon={balon}&regionId={regionId}&hotelId={hotelId}&hotelGroupId={hotelGroupId}&stopType={stopType}&salableType={salableType}&seasonId={seasonId}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            restRequest.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            restRequest.AddUrlSegment("operatorId", operatorId.ToString());
            restRequest.AddUrlSegment("mainRegionId", mainRegionId.ToString());
            // A null balon throws NullReferenceException at ToString, before the request is
            // returned.
            restRequest.AddUrlSegment("balon", balon.ToString());
            restRequest.AddUrlSegment("regionId", regionId.ToString());
            restRequest.AddUrlSegment("hotelId", hotelId.ToString());
            restRequest.AddUrlSegment("hotelGroupId", hotelGroupId.ToString());
            restRequest.AddUrlSegment("stopType", stopType.ToString());
            restRequest.AddUrlSegment("salableType", salableType.ToString());
            restRequest.AddUrlSegment("seasonId", seasonId.ToString());

            return restRequest;

        }


        /// <summary>
        /// Returns rows as a List&lt;AllQuotaControlObject&gt;. The argument order must follow the
        /// builder's parameter order, because several ints sit next to each other.
        /// </summary>
        public List<AllQuotaControlObject> GetAllHotelsQuotaControlList(DateTime beginDate, DateTime endDate, int operatorId, int mainRegionId, string balon, int regionId, int hotelId, int hotelGroupId, int stopType, int salableType, int seasonId)
        {
            var restRequest = GetAllHotelsQuotaControlListRestRequest(beginDate, endDate, operatorId, mainRegionId, balon, regionId, hotelId, hotelGroupId, stopType, salableType, seasonId);
            // Sets the same 700000 ms (11 min 40 s) timeout as GetQuotaControlList and leaves it
            // on the shared Client.
            this.Client.Timeout = 700000;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<AllQuotaControlObject>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetTempQuotaList

        /// <summary>
        /// Posts a TempQuotaRequest to Contract/GetTempQuotaList as JSON, using POST for a read so
        /// the filter object can travel in the body.
        /// </summary>
        private RestRequest GetTempQuotaListRestRequest(TempQuotaRequest request)
        {
            var restRequest = new RestRequest("Contract/" + "GetTempQuotaList", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;

        }

        /// <summary>
        /// Returns the temporary quotas as a List&lt;TempQuota&gt; under the current Client
        /// timeout.
        /// </summary>
        public List<TempQuota> GetTempQuotaList(TempQuotaRequest request)
        {
            var restRequest = GetTempQuotaListRestRequest(request);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<TempQuota>>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetQuotaActionList

        /// <summary>
        /// Takes the same TempQuotaRequest type as GetTempQuotaList but targets
        /// Contract/GetQuotaActionList.
        /// </summary>
        private RestRequest GetQuotaActionListRestRequest(TempQuotaRequest request)
        {
            var restRequest = new RestRequest("Contract/" + "GetQuotaActionList", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;

        }

        /// <summary>
        /// Deserializes the reply as a List&lt;QuotaStopObject&gt;, a different element type from
        /// GetTempQuotaList's despite the shared request type.
        /// </summary>
        public List<QuotaStopObject> GetQuotaActionList(TempQuotaRequest request)
        {
            var restRequest = GetQuotaActionListRestRequest(request);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<QuotaStopObject>>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateTempQuota

        /// <summary>
        /// Posts a single TempQuota to Contract/UpdateTempQuota. The object's own type matches the
        /// elements that GetTempQuotaList returns.
        /// </summary>
        private RestRequest UpdateTempQuotaRestRequest(TempQuota quota)
        {
            var restRequest = new RestRequest("Contract/" + "UpdateTempQuota", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(quota);

            return restRequest;

        }

        /// <summary>
        /// Returns the server's returnMessage for the temporary quota update.
        /// </summary>
        public returnMessage UpdateTempQuota(TempQuota quota)
        {
            var restRequest = UpdateTempQuotaRestRequest(quota);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region TestUETDSConnection

        /// <summary>
        /// Builds a GET on Integratiion/TestUETDSConnection. Both credentials are placed in the
        /// query string rather than in a body or header.
        /// </summary>
        private RestRequest TestUETDSConnectionRestRequest(string User, string Password)
        {
            var restRequest = new RestRequest("Integratiion/" + "TestUETDSConnection?User={User}&Password={Password}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // User and Password are added as given, without ToString, and their text becomes part
            // of the request URL.
            restRequest.AddUrlSegment("User", User);
            restRequest.AddUrlSegment("Password", Password);

            return restRequest;

        }


        /// <summary>
        /// Returns the returnMessage produced for the connection test, after the same status check
        /// as the other calls.
        /// </summary>
        public returnMessage TestUETDSConnection(string User, string Password)
        {
            var restRequest = TestUETDSConnectionRestRequest(User, Password);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region GetUETDSControlList

        /// <summary>
        /// Builds a GET under Report/ with a control date and three filters in the query string.
        /// </summary>
        private RestRequest GetUETDSControlListRestRequest(DateTime ControlDate, bool AddDontSend, int ListType, int regionId)
        {
            var restRequest = new RestRequest("Report/" + "GetUETDSControlList?ControlDate={ControlDate}&AddDontSend={AddDontSend}&ListType={ListType}&regionId={regionId}", Method.GET, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // Only ControlDate goes through DateFormat. AddDontSend becomes "True" or "False", and
            // the ints become plain decimal text.
            restRequest.AddUrlSegment("ControlDate", ControlDate.ToString(DateFormat));
            restRequest.AddUrlSegment("AddDontSend", AddDontSend.ToString());
            restRequest.AddUrlSegment("ListType", ListType.ToString());
            restRequest.AddUrlSegment("regionId", regionId.ToString());

            return restRequest;

        }


        /// <summary>
        /// Returns a List&lt;UETDSCustomerDetail&gt;. This is the same type that the three UETDS
        /// update calls below send as their body.
        /// </summary>
        public List<UETDSCustomerDetail> GetUETDSControlList(DateTime ControlDate, bool AddDontSend, int ListType, int regionId)
        {
            var restRequest = GetUETDSControlListRestRequest(ControlDate, AddDontSend, ListType, regionId);
            // 6000 * 60 = 360000 milliseconds, which is six minutes. That is shorter than the
            // ten-minute report timeouts, and it too persists on the shared Client.
            this.Client.Timeout = 6000 * 60;
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<List<UETDSCustomerDetail>>(restResponse.Content);


            return result;



        }


        #endregion

        #region UpdateUETDSJourney

        /// <summary>
        /// Builds a POST that combines query segments for User, Password and UpdateType with a JSON
        /// body.
        /// </summary>
        private RestRequest UpdateUETDSJourneyRestRequest(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            // The query placeholders and the body are independent. The URL carries the credentials
            // and update type, while the body carries the customer detail.
            var restRequest = new RestRequest("Integratiion/" + "UpdateUETDSJourney?User={User}&Password={Password}&UpdateType={UpdateType}", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("User", User);
            restRequest.AddUrlSegment("Password", Password);
            restRequest.AddUrlSegment("UpdateType", UpdateType.ToString());
            // AddBody runs after RequestFormat and JsonSerializer are set, so customerDetail is
            // serialized as JSON.
            restRequest.AddBody(customerDetail);
            return restRequest;

        }

        /// <summary>
        /// Sends the journey update synchronously and returns the returnMessage. No timeout is set
        /// here, so a value left by GetUETDSControlList still applies.
        /// </summary>
        public returnMessage UpdateUETDSJourney(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            var restRequest = UpdateUETDSJourneyRestRequest(User, Password, UpdateType, customerDetail);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateUETDSStaff

        /// <summary>
        /// Uses the same request shape and the same UETDSCustomerDetail body type as
        /// UpdateUETDSJourney, but targets Integratiion/UpdateUETDSStaff.
        /// </summary>
        private RestRequest UpdateUETDSStaffRestRequest(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            var restRequest = new RestRequest("Integratiion/" + "UpdateUETDSStaff?User={User}&Password={Password}&UpdateType={UpdateType}", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("User", User);
            restRequest.AddUrlSegment("Password", Password);
            restRequest.AddUrlSegment("UpdateType", UpdateType.ToString());
            restRequest.AddBody(customerDetail);

            return restRequest;

        }

        /// <summary>
        /// Executes the staff update and deserializes the server's returnMessage after the usual
        /// status check.
        /// </summary>
        public returnMessage UpdateUETDSStaff(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            var restRequest = UpdateUETDSStaffRestRequest(User, Password, UpdateType, customerDetail);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

        #region UpdateUETDSCustomer

        /// <summary>
        /// Builds the same query-plus-body POST a third time, this time for
        /// Integratiion/UpdateUETDSCustomer.
        /// </summary>
        private RestRequest UpdateUETDSCustomerRestRequest(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            var restRequest = new RestRequest("Integratiion/" + "UpdateUETDSCustomer?User={User}&Password={Password}&UpdateType={UpdateType}", Method.POST, RestSharp.DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("User", User);
            restRequest.AddUrlSegment("Password", Password);
            restRequest.AddUrlSegment("UpdateType", UpdateType.ToString());
            restRequest.AddBody(customerDetail);

            return restRequest;

        }

        /// <summary>
        /// Returns the returnMessage for the customer update. Like the other update calls, it
        /// relies on whatever timeout the shared Client currently holds.
        /// </summary>
        public returnMessage UpdateUETDSCustomer(string User, string Password, int UpdateType, UETDSCustomerDetail customerDetail)
        {
            var restRequest = UpdateUETDSCustomerRestRequest(User, Password, UpdateType, customerDetail);
            var restResponse = this.Client.Execute(restRequest);
            if (restResponse.StatusCode != HttpStatusCode.OK)
                HandleError(restResponse);
            var result = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);


            return result;



        }

        #endregion

    }

}
