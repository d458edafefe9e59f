/*
 * Exposes web service endpoints as typed calls on the shared RestClient. Each endpoint has a
 * private builder and a public method. The builder creates a RestRequest for a relative route
 * under Service1 or Tour and fills the {name} tokens of its query template with AddUrlSegment. The
 * public method runs that request through Client.Execute, passes any status other than 200 to
 * HandleError, and turns the response content into the return type with Json.NET. Dates enter URLs
 * through the shared DateFormat string, and GetShopCalcControlList changes the timeout on the
 * shared Client before it executes.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// GetCalnevexLiteHoteList
        public List<CalnevexLiteHotel> GetCalnevexLiteHoteList()
        {
            var request = GetCalnevexLiteHoteListRestRequest();
            // RestSharp's Execute reports transport failures in the response instead of throwing.
            // A request that never reached the server comes back with StatusCode 0, so the OK
            // check below catches it as well.
            var response = Client.Execute(request);
            // The check is an exact match on 200. Any other status, including other 2xx codes such
            // as 204, is passed to HandleError before the content is read.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is parsed as a JSON array. A JSON null body gives a null list rather
            // than an empty one, and "[]" gives an empty list.
            var result = JsonConvert.DeserializeObject<List<CalnevexLiteHotel>>(response.Content);
            return result;
        }
        #region GetCalnevexLiteOperatoristRestRequest
        private RestRequest GetCalnevexLiteOperatoristRestRequest()
        {
            // The DataFormat.Xml argument only seeds the request format, and the next line
            // replaces it with Json. Responses are parsed by Json.NET in the public methods and
            // never through RestSharp's own deserializers.
            var request = new RestRequest("Service1/GetCalnevexLiteOperatorist", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // This serializer is used only for bodies added through AddBody. Only
            // GetCalnevexReservationsForInfo adds a body, but every builder sets it so they all stay
            // alike.
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetCalnevexLiteOperatorist
        public List<CalnevexLiteHotel> GetCalnevexLiteOperatorist()
        {
            // This sends the same kind of request as the hotel list and deserializes the reply as
            // CalnevexLiteHotel items as well.
            var request = GetCalnevexLiteOperatoristRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // A reply shaped differently from CalnevexLiteHotel does not fail here. Json.NET
            // leaves unmatched properties at their defaults, and unknown JSON fields are ignored
            // under default settings.
            var result = JsonConvert.DeserializeObject<List<CalnevexLiteHotel>>(response.Content);
            return result;
        }
        #region GetCalnevexOperatorListRestRequest
        private RestRequest GetCalnevexOperatorListRestRequest()
        {
            // No parameters are added, so the request URL is just the relative route on the
            // client's base address.
            var request = new RestRequest("Service1/GetCalnevexOperatorList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetCalnevexOperatorList
        public List<partner> GetCalnevexOperatorList()
        {
            var request = GetCalnevexOperatorListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Items are deserialized as partner objects, so property matching follows that type's
            // members.
            var result = JsonConvert.DeserializeObject<List<partner>>(response.Content);
            return result;
        }
        #region GetCalnevexReservationsForInfoRestRequest
        /// <summary>
        /// Every argument except HotelId goes into the query string. HotelId is sent as the JSON
        /// request body, which is why this builder uses POST.
        /// </summary>
        private RestRequest GetCalnevexReservationsForInfoRestRequest(DateTime BegDate, DateTime enddate, DateTime cibeg, DateTime ciend, List<int> HotelId, Byte type, Boolean withoutTransfer)
        {
            // The template and the AddUrlSegment names must match exactly. A token with no
            // matching segment stays in the URL as literal "{name}" text, and a segment with no
            // token has no effect.
            var request = new RestRequest("Service1/GetCalnevexReservationsForInfo?BegDate={BegDate}&enddate={enddate}&cibeg={cibeg}&ciend={ciend}&type={type}&withoutTransfer={withoutTransfer}", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // All four dates use the shared DateFormat, so the server must parse that same
            // pattern. If a format includes characters such as '/' or ':', those characters travel
            // inside the query value.
            request.AddUrlSegment("BegDate", BegDate.ToString(DateFormat));
            request.AddUrlSegment("enddate", enddate.ToString(DateFormat));
            request.AddUrlSegment("cibeg", cibeg.ToString(DateFormat));
            request.AddUrlSegment("ciend", ciend.ToString(DateFormat));
            // A Byte prints as its plain decimal value, so type 3 becomes "type=3".
            request.AddUrlSegment("type", type.ToString());
            // Boolean.ToString gives "True" or "False" with a capital letter, so false becomes
            // "withoutTransfer=False".
            request.AddUrlSegment("withoutTransfer", withoutTransfer.ToString());
            // RequestFormat is Json, so AddBody uses the JsonSerializer set above. A list of 5 and
            // 9 is sent as the body [5,9].
            request.AddBody(HotelId);
            return request;
        }
        #endregion

        /// GetCalnevexReservationsForInfo
        public List<CalnevexInfo> GetCalnevexReservationsForInfo(DateTime BegDate, DateTime enddate, DateTime cibeg, DateTime ciend, List<int> HotelId, Byte type, Boolean withoutTransfer)
        {
            // The builder takes the same seven arguments in the same order. The public method does
            // no checks of its own, such as begin date before end date.
            var request = GetCalnevexReservationsForInfoRestRequest(BegDate, enddate, cibeg, ciend, HotelId, type, withoutTransfer);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Each array element maps to one CalnevexInfo, and a JSON null body gives null.
            var result = JsonConvert.DeserializeObject<List<CalnevexInfo>>(response.Content);
            return result;
        }
        #region GetCalnevexReservationsForTSRestRequest
        private RestRequest GetCalnevexReservationsForTSRestRequest(DateTime BegDate, string HotelId, Byte type)
        {
            // HotelId is a string here, unlike the List<int> body of
            // GetCalnevexReservationsForInfo. It goes into the query and travels as given.
            var request = new RestRequest("Service1/GetCalnevexReservationsForTS?BegDate={BegDate}&HotelId={HotelId}&type={type}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("BegDate", BegDate.ToString(DateFormat));
            // Calling ToString on a string returns the same text. A null HotelId throws
            // NullReferenceException at this line, before any request is sent.
            request.AddUrlSegment("HotelId", HotelId.ToString());
            // A Byte prints as decimal, so type 0 becomes "type=0".
            request.AddUrlSegment("type", type.ToString());
            return request;
        }
        #endregion

        /// GetCalnevexReservationsForTS
        public List<CalnevexReservation> GetCalnevexReservationsForTS(DateTime BegDate, string HotelId, Byte type)
        {
            var request = GetCalnevexReservationsForTSRestRequest(BegDate, HotelId, type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The reply is read as CalnevexReservation items.
            var result = JsonConvert.DeserializeObject<List<CalnevexReservation>>(response.Content);
            return result;
        }
        #region GetSeasonRestRequest
        private RestRequest GetSeasonRestRequest(int recId)
        {
            // The recId token is filled below, so recId 42 gives the route
            // "Service1/GetSeason?recId=42".
            var request = new RestRequest("Service1/GetSeason?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        #endregion

        /// GetSeason
        public Season GetSeason(int recId)
        {
            var request = GetSeasonRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is read as a single object, not a list. A body of JSON null returns null
            // to the caller instead of a Season.
            var result = JsonConvert.DeserializeObject<Season>(response.Content);
            return result;
        }
        #region GetSeasonlistRestRequest
        private RestRequest GetSeasonlistRestRequest()
        {
            // This builder adds no parameters and sends a plain GET to the list route.
            var request = new RestRequest("Service1/GetSeasonlist", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetSeasonlist
        public List<Season> GetSeasonlist()
        {
            var request = GetSeasonlistRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The same Season type as GetSeason is used, but the content must be a JSON array
            // here.
            var result = JsonConvert.DeserializeObject<List<Season>>(response.Content);
            return result;
        }
        #region GetServerDateRestRequest
        private RestRequest GetServerDateRestRequest()
        {
            // The route sits under Tour rather than Service1. Both prefixes resolve against the
            // same Client base address.
            var request = new RestRequest("Tour/GetServerDate", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetServerDate
        public DateTime GetServerDate()
        {
            var request = GetServerDateRestRequest();
            var response = Client.Execute(request);
            // Like the other calls, this one checks the status code first. The parsed value
            // goes straight to Convert.ToDateTime.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // With no type argument, Json.NET returns an object. Under default settings, a JSON
            // string that looks like a date comes back as a DateTime, and other values come back
            // as their own JSON value types.
            var result = JsonConvert.DeserializeObject(response.Content);
            // Convert.ToDateTime unboxes a DateTime or parses a string with the current culture.
            // If the deserializer yields null, it returns DateTime.MinValue.
            return Convert.ToDateTime(result);
        }
        #region GetServiceRestRequest
        private RestRequest GetServiceRestRequest(int recId)
        {
            // The recId integer is written in decimal into the query, so 7 becomes "recId=7".
            var request = new RestRequest("Service1/GetService?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        #endregion

        /// GetService
        public Service GetService(int recId)
        {
            var request = GetServiceRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // A single Service object is expected, and JSON null gives null.
            var result = JsonConvert.DeserializeObject<Service>(response.Content);
            return result;
        }
        #region GetServicelistRestRequest
        private RestRequest GetServicelistRestRequest()
        {
            // This route has no parameters, unlike GetService, which selects one record by recId.
            var request = new RestRequest("Service1/GetServicelist", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetServicelist
        public List<Service> GetServicelist()
        {
            var request = GetServicelistRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<Service>>(response.Content);
            return result;
        }
        #region GetServicelistForTSRestRequest
        private RestRequest GetServicelistForTSRestRequest()
        {
            // This is a separate route from GetServicelist, but it parses into the same Service
            // type.
            var request = new RestRequest("Service1/GetServicelistForTS", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetServicelistForTS
        public List<Service> GetServicelistForTS()
        {
            var request = GetServicelistForTSRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The elements are parsed as Service, so both list methods share one model shape.
            var result = JsonConvert.DeserializeObject<List<Service>>(response.Content);
            return result;
        }
        #region GetServiceTypeRestRequest
        private RestRequest GetServiceTypeRestRequest(int recId)
        {
            // The recId integer fills the single query token.
            var request = new RestRequest("Service1/GetServiceType?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        #endregion

        /// GetServiceType
        public ServiceType GetServiceType(int recId)
        {
            var request = GetServiceTypeRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // A single ServiceType object is expected, and JSON null returns null.
            var result = JsonConvert.DeserializeObject<ServiceType>(response.Content);
            return result;
        }
        #region GetServiceTypeListRestRequest
        private RestRequest GetServiceTypeListRestRequest()
        {
            // This builder adds no parameters and sends a plain GET to the ServiceType list route.
            var request = new RestRequest("Service1/GetServiceTypeList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetServiceTypeList
        public List<ServiceType> GetServiceTypeList()
        {
            var request = GetServiceTypeListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<ServiceType>>(response.Content);
            return result;
        }
        #region GetShopRestRequest
        private RestRequest GetShopRestRequest(int recId)
        {
            // Shop lookups use the Tour prefix, while the season and service lookups above use
            // Service1.
            var request = new RestRequest("Tour/GetShop?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        #endregion

        /// GetShop
        public Shop GetShop(int recId)
        {
            // The recId value reaches the URL unchanged through the builder.
            var request = GetShopRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<Shop>(response.Content);
            return result;
        }
        #region GetShopCalcControlRestRequest
        /// <summary>
        /// Because bonus defaults to false, callers that omit it send "bonus=False" and never leave
        /// the value out.
        /// </summary>
        private RestRequest GetShopCalcControlRestRequest(int TicketCustomerId, int TicketShopId, bool bonus = false)
        {
            // All three tokens are always filled. Integer ids print in decimal, and bonus prints
            // as "True" or "False".
            var request = new RestRequest("Tour/GetShopCalcControl?TicketCustomerId={TicketCustomerId}&TicketShopId={TicketShopId}&bonus={bonus}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketCustomerId", TicketCustomerId.ToString());
            request.AddUrlSegment("TicketShopId", TicketShopId.ToString());
            request.AddUrlSegment("bonus", bonus.ToString());
            return request;
        }
        #endregion

        /// GetShopCalcControl
        public List<ShopCalcControl> GetShopCalcControl(int TicketCustomerId, int TicketShopId, bool bonus = false)
        {
            // The public method passes bonus through, so its own default of false is the one that
            // applies.
            var request = GetShopCalcControlRestRequest(TicketCustomerId, TicketShopId, bonus);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is parsed as a list even though the inputs name one customer and one
            // shop.
            var result = JsonConvert.DeserializeObject<List<ShopCalcControl>>(response.Content);
            return result;
        }
        #region GetShopCalcControlListRestRequest
        private RestRequest GetShopCalcControlListRestRequest(int TourId, int ShopId, int SubRegionId, System.DateTime ShopDateBegin, System.DateTime ShopDateEnd, System.DateTime TourDateBegin, System.DateTime TourDateEnd, int GuideId, int OperatorId, int HotelId, int TourGroupId, int ShopGroupId, int RegionGroupId, int TourGuideId, System.DateTime SellDateBegin, System.DateTime SellDateEnd, int opgroup, System.DateTime collectBegin, System.DateTime collectEnd, string saletypes, int TourTypeId, int ShopRegionId = 0)
        {
            // The template holds 22 tokens, one for each parameter. Every token is always filled,
            // so zero ids and default dates are still sent as values instead of being left out.
            var request = new RestRequest("Tour/GetShopCalcControlList?TourId={TourId}&ShopId={ShopId}&SubRegionId={SubRegionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&GuideId={GuideId}&OperatorId={OperatorId}&HotelId={HotelId}&TourGroupId={TourGroupId}&ShopGroupId={ShopGroupId}&RegionGroupId={RegionGroupId}&TourGuideId={TourGuideId}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&opgroup={opgroup}&collectBegin={collectBegin}&collectEnd={collectEnd}&saletypes={saletypes}&TourTypeId={TourTypeId}&ShopRegionId={ShopRegionId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("ShopId", ShopId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            // Each date uses the shared DateFormat. A DateTime left at default(DateTime) is sent
            // as year 1 in that format.
            request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));
            request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("TourGuideId", TourGuideId.ToString());
            request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(DateFormat));
            // AddUrlSegment replaces tokens by name, so adding ShopRegionId before opgroup does
            // not change the URL. Its default of 0 is sent as "ShopRegionId=0".
            request.AddUrlSegment("ShopRegionId", ShopRegionId.ToString());
            request.AddUrlSegment("opgroup", opgroup.ToString());
            request.AddUrlSegment("collectBegin", collectBegin.ToString(DateFormat));
            request.AddUrlSegment("collectEnd", collectEnd.ToString(DateFormat));
            // A null saletypes throws NullReferenceException here, before any request is made. An
            // empty string sends "saletypes=".
            request.AddUrlSegment("saletypes", saletypes.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            return request;
        }
        #endregion

        /// GetShopCalcControlList
        public List<ShopCalcControl> GetShopCalcControlList(int TourId, int ShopId, int SubRegionId, System.DateTime ShopDateBegin, System.DateTime ShopDateEnd, System.DateTime TourDateBegin, System.DateTime TourDateEnd, int GuideId, int OperatorId, int HotelId, int TourGroupId, int ShopGroupId, int RegionGroupId, int TourGuideId, System.DateTime SellDateBegin, System.DateTime SellDateEnd, int opgroup, System.DateTime collectBegin, System.DateTime collectEnd, string saletypes, int TourTypeId, int ShopRegionId = 0)
        {
            var request = GetShopCalcControlListRestRequest(TourId, ShopId, SubRegionId, ShopDateBegin, ShopDateEnd, TourDateBegin, TourDateEnd, GuideId, OperatorId, HotelId, TourGroupId, ShopGroupId, RegionGroupId, TourGuideId, SellDateBegin, SellDateEnd, opgroup, collectBegin, collectEnd, saletypes, TourTypeId, ShopRegionId);
            // This sets the timeout on the shared Client itself rather than on this request, and
            // nothing in this method puts the value back. Later calls through the same Client run
            // with it unless something else changes it.
            Client.Timeout = 600000; //10 mins
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The element type is the same ShopCalcControl used by GetShopCalcControl.
            var result = JsonConvert.DeserializeObject<List<ShopCalcControl>>(response.Content);
            return result;
        }
        #region GetShopCommissionDefRestRequest
        private RestRequest GetShopCommissionDefRestRequest(int RecId)
        {
            // RecId, with a capital R here, must match the token spelling, because segment names
            // are matched exactly.
            var request = new RestRequest("Tour/GetShopCommissionDef?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        #endregion

        /// GetShopCommissionDef
        public ShopCommissionDef GetShopCommissionDef(int RecId)
        {
            var request = GetShopCommissionDefRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // A single ShopCommissionDef is expected, and JSON null returns null.
            var result = JsonConvert.DeserializeObject<ShopCommissionDef>(response.Content);
            return result;
        }
        #region GetShopCommissionDefListRestRequest
        private RestRequest GetShopCommissionDefListRestRequest(int ShopTourProductId)
        {
            // Definitions are selected by ShopTourProductId, not by record id.
            var request = new RestRequest("Tour/GetShopCommissionDefList?ShopTourProductId={ShopTourProductId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ShopTourProductId", ShopTourProductId.ToString());
            return request;
        }
        #endregion

        /// GetShopCommissionDefList
        public List<ShopCommissionDef> GetShopCommissionDefList(int ShopTourProductId)
        {
            var request = GetShopCommissionDefListRestRequest(ShopTourProductId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The result can hold several definitions for the one product id.
            var result = JsonConvert.DeserializeObject<List<ShopCommissionDef>>(response.Content);
            return result;
        }
        #region GetShopCommissionListRestRequest
        /// <summary>
        /// The type parameter is the only nullable input, and Selltype is the only string.
        /// </summary>
        private RestRequest GetShopCommissionListRestRequest(int TourId, int ShopId, int SubRegionId, System.DateTime ShopDateBegin, System.DateTime ShopDateEnd, System.DateTime TourDateBas, System.DateTime TourDateBit, int GuideId, int OperatorId, int HotelId, Nullable<int> type, int TourGroupId, int ShopGroupId, int SubRegionGroupId, int GuideGroupId, int OperatorGroupId, int HotelGroupId, string Selltype, int TourGuideId)
        {
            var request = new RestRequest("Tour/GetShopCommissionList?TourId={TourId}&ShopId={ShopId}&SubRegionId={SubRegionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&TourDateBas={TourDateBas}&TourDateBit={TourDateBit}&GuideId={GuideId}&OperatorId={OperatorId}&HotelId={HotelId}&type={type}&TourGroupId={TourGroupId}&ShopGroupId={ShopGroupId}&SubRegionGroupId={SubRegionGroupId}&GuideGroupId={GuideGroupId}&OperatorGroupId={OperatorGroupId}&HotelGroupId={HotelGroupId}&Selltype={Selltype}&TourGuideId={TourGuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("ShopId", ShopId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));
            request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourDateBas", TourDateBas.ToString(DateFormat));
            request.AddUrlSegment("TourDateBit", TourDateBit.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            // A null Nullable<int> prints as an empty string, so a null type sends "type=" with no
            // value. A value of 2 sends "type=2".
            request.AddUrlSegment("type", type.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());
            request.AddUrlSegment("SubRegionGroupId", SubRegionGroupId.ToString());
            request.AddUrlSegment("GuideGroupId", GuideGroupId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            // Selltype must not be null, because ToString on a null string throws before the
            // request is built.
            request.AddUrlSegment("Selltype", Selltype.ToString());
            request.AddUrlSegment("TourGuideId", TourGuideId.ToString());
            return request;
        }
        #endregion

        /// GetShopCommissionList
        public List<Renlator.Agency.Data.ShopCom> GetShopCommissionList(int TourId, int ShopId, int SubRegionId, System.DateTime ShopDateBegin, System.DateTime ShopDateEnd, System.DateTime TourDateBas, System.DateTime TourDateBit, int GuideId, int OperatorId, int HotelId, Nullable<int> type, int TourGroupId, int ShopGroupId, int SubRegionGroupId, int GuideGroupId, int OperatorGroupId, int HotelGroupId, string Selltype, int TourGuideId)
        {
            var request = GetShopCommissionListRestRequest(TourId, ShopId, SubRegionId, ShopDateBegin, ShopDateEnd, TourDateBas, TourDateBit, GuideId, OperatorId, HotelId, type, TourGroupId, ShopGroupId, SubRegionGroupId, GuideGroupId, OperatorGroupId, HotelGroupId, Selltype, TourGuideId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is parsed as ShopCom items, which match the declared return type of the
            // method.
            var result = JsonConvert.DeserializeObject<List<ShopCom>>(response.Content);
            return result;
        }
        #region GetShopCommissionParameterRestRequest
        private RestRequest GetShopCommissionParameterRestRequest(int RecId)
        {
            // RecId selects one parameter record through the single query token.
            var request = new RestRequest("Tour/GetShopCommissionParameter?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        #endregion

        /// GetShopCommissionParameter
        public ShopCommissionParameter GetShopCommissionParameter(int RecId)
        {
            var request = GetShopCommissionParameterRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // A single ShopCommissionParameter is expected, and JSON null returns null.
            var result = JsonConvert.DeserializeObject<ShopCommissionParameter>(response.Content);
            return result;
        }
        #region GetShopCommissionParameterListRestRequest
        private RestRequest GetShopCommissionParameterListRestRequest()
        {
            // This builder adds no parameters and sends a plain GET to the parameter list route.
            var request = new RestRequest("Tour/GetShopCommissionParameterList", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        #endregion

        /// GetShopCommissionParameterList
        public List<ShopCommissionParameter> GetShopCommissionParameterList()
        {
            var request = GetShopCommissionParameterListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content must be a JSON array of ShopCommissionParameter. A JSON null body
            // returns null instead of an empty list.
            var result = JsonConvert.DeserializeObject<List<ShopCommissionParameter>>(response.Content);
            return result;
        }
    }
}
