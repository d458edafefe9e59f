/*
 * Wraps remote HTTP endpoints for guide‑hotel records, guide timings, guide lists, sales reports,
 * guide types, hotels and board costs as synchronous methods that return typed objects. Each
 * endpoint has a private builder and a public method. The builder creates a new RestRequest from a
 * relative resource string and fills its `{name}` placeholders, adding a JSON body where the
 * server expects one. The public method executes that request on the shared Client and sends most
 * non‑OK responses to HandleError. It then turns the response content into the declared return
 * type with Newtonsoft.Json. Dates reach the server through the shared DateFormat member, so both
 * sides must agree on that pattern.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using Renlator.Agency.WebApiClient;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Fetches every GuideHotelInfo for one guide. The request comes from
        /// GetGuideHotelInfoRestRequest, and the rest follows the same execute, check and
        /// deserialize steps used throughout this class.
        /// </summary>
        public List<GuideHotelInfo> GetGuideHotelInfo(int GuideId)
        {

            RestRequest request = GetGuideHotelInfoRestRequest(GuideId); 
            IRestResponse response = Client.Execute(request);
          
            // Only status 200 counts as success. Any other code, including 201 or 204, is passed
            // to HandleError.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            // Once HandleError returns, control falls through to
                                            // the deserialization below. What a caller sees for a
                                            // non‑OK response therefore depends on how HandleError
                                            // ends.
                                            HandleError(response);

               
            
          }       
             // The content must be a JSON array. For example, "[]" yields an empty list, while a
             // body that is not valid JSON makes JsonConvert throw instead of returning.
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideHotelInfo>>(response.Content);
        }


        /// <summary>
        /// Puts the guide id into the query string. For example, GuideId 42 produces the resource
        /// Service1/GetGuideHotelInfoGuideId?GuideId=42 once the placeholder is replaced.
        /// </summary>
        private RestRequest GetGuideHotelInfoGuideIdRestRequest(int GuideId)
        {
            // The Xml format given to the constructor is replaced by Json on the next line, so
            // Json is the format in effect when the request is sent.
            RestRequest request = new RestRequest("Service1/GetGuideHotelInfoGuideId?GuideId={GuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            // A JSON serializer is attached so any body would be written as JSON. This GET request
            // adds no body, so nothing is serialized here.
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single GuideHotelInfo for a guide rather than a list. The server must answer
        /// with one JSON object.
        /// </summary>
        public GuideHotelInfo GetGuideHotelInfoGuideId(int GuideId)
        {

            RestRequest request = GetGuideHotelInfoGuideIdRestRequest(GuideId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             // If the server sent a JSON array here, Newtonsoft would throw, because an array
             // cannot be read into a single GuideHotelInfo.
             return Newtonsoft.Json.JsonConvert.DeserializeObject<GuideHotelInfo>(response.Content);
        }


        /// <summary>
        /// Both ends of the range are rendered with DateFormat. Any precision that pattern leaves
        /// out, such as a time of day it has no field for, is lost before sending.
        /// </summary>
        private RestRequest GetGuideHotelInfolistRestRequest(int GuideId, DateTime BeginDate, DateTime EndDate)
        {
            RestRequest request = new RestRequest("Service1/GetGuideHotelInfolist?GuideId={GuideId}&BeginDate={BeginDate}&EndDate={EndDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Lists a guide's hotel records between two dates. No check here makes BeginDate precede
        /// EndDate; the range is passed to the server exactly as given.
        /// </summary>
        public List<GuideHotelInfo> GetGuideHotelInfolist(int GuideId, DateTime BeginDate, DateTime EndDate)
        {

            RestRequest request = GetGuideHotelInfolistRestRequest(GuideId, BeginDate, EndDate); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideHotelInfo>>(response.Content);
        }


        /// <summary>
        /// Keyed by hotel rather than guide. HotelId 5 produces
        /// Service1/GetGuideHotelInfoListByToday?HotelId=5, with no date sent from this side.
        /// </summary>
        private RestRequest GetGuideHotelInfoListByTodayRestRequest(int HotelId)
        {
            RestRequest request = new RestRequest("Service1/GetGuideHotelInfoListByToday?HotelId={HotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }
        /// <summary>
        /// Despite the List in its name, this deserializes a single GuideHotelInfo. The server must
        /// therefore return one JSON object, not an array.
        /// </summary>
        public GuideHotelInfo GetGuideHotelInfoListByToday(int HotelId)
        {

            RestRequest request = GetGuideHotelInfoListByTodayRestRequest(HotelId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<GuideHotelInfo>(response.Content);
        }


        /// <summary>
        /// Builds a guide‑keyed GET whose only query value is the integer id written in invariant
        /// decimal digits.
        /// </summary>
        private RestRequest GetGuideHotelInfolistControlHotelsRestRequest(int GuideId)
        {
            RestRequest request = new RestRequest("Service1/GetGuideHotelInfolistControlHotels?GuideId={GuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the list form for one guide. It uses the same status check as the other calls
        /// and deserializes an array of GuideHotelInfo.
        /// </summary>
        public List<GuideHotelInfo> GetGuideHotelInfolistControlHotels(int GuideId)
        {

            RestRequest request = GetGuideHotelInfolistControlHotelsRestRequest(GuideId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideHotelInfo>>(response.Content);
        }


        /// <summary>
        /// This is a POST. The hotel ids travel as a JSON body, and only the date goes into the
        /// URL.
        /// </summary>
        private RestRequest GetGuideHotelInfoListForReportRestRequest(List<System.Nullable<Int32>> HotelId, DateTime date)
        {
            RestRequest request = new RestRequest("Service1/GetGuideHotelInfoListForReport?date={date}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody serializes according to the current RequestFormat and serializer, so the two
            // lines above must run before it. Placed earlier, the body would follow the
            // constructor's Xml format. A list of 3, null and 8 is written as [3,null,8], since
            // the elements are nullable.
            request.AddBody(HotelId);
            request.AddUrlSegment("date", date.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Posts a list of hotel ids with a date and returns the matching GuideHotelInfo records.
        /// The builder must receive a list, because it is serialized as the body.
        /// </summary>
        public List<GuideHotelInfo> GetGuideHotelInfoListForReport(List<System.Nullable<Int32>> HotelId, DateTime date)
        {

            RestRequest request = GetGuideHotelInfoListForReportRestRequest(HotelId, date); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideHotelInfo>>(response.Content);
        }


        /// <summary>
        /// Combines four values into one query string. Calling ToString on a null FlightNo throws
        /// NullReferenceException, so the caller must supply a non‑null flight number before any
        /// request is built.
        /// </summary>
        private RestRequest GetGuideInfoTimeRestRequest(int HotelId, int GuideId, DateTime ArrivalDate, string FlightNo)
        {
            RestRequest request = new RestRequest("Service1/GetGuideInfoTime?HotelId={HotelId}&GuideId={GuideId}&ArrivalDate={ArrivalDate}&FlightNo={FlightNo}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("ArrivalDate", ArrivalDate.ToString(DateFormat));
            // ToString on a string returns the same text, so FlightNo is inserted unchanged.
            request.AddUrlSegment("FlightNo", FlightNo.ToString());
            return request;
        }
        /// <summary>
        /// Looks up one GuideInfoTime by hotel, guide, arrival date and flight number. The server
        /// must return one JSON object for this to deserialize.
        /// </summary>
        public GuideInfoTime GetGuideInfoTime(int HotelId, int GuideId, DateTime ArrivalDate, string FlightNo)
        {

            RestRequest request = GetGuideInfoTimeRestRequest(HotelId, GuideId, ArrivalDate, FlightNo); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<GuideInfoTime>(response.Content);
        }


        /// <summary>
        /// Keyed only by record id. RecId 10 gives Service1/GetGuideInfoTimeById?RecId=10.
        /// </summary>
        private RestRequest GetGuideInfoTimeByIdRestRequest(int RecId)
        {
            RestRequest request = new RestRequest("Service1/GetGuideInfoTimeById?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one GuideInfoTime by its record id, using the same status check and
        /// single‑object deserialization as GetGuideInfoTime.
        /// </summary>
        public GuideInfoTime GetGuideInfoTimeById(int RecId)
        {

            RestRequest request = GetGuideInfoTimeByIdRestRequest(RecId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<GuideInfoTime>(response.Content);
        }


        /// <summary>
        /// Sends a guide id and an arrival date. The date is formatted with DateFormat like every
        /// other date in this class.
        /// </summary>
        private RestRequest GetGuideInfoTimeListRestRequest(int GuideId, DateTime ArrivalDate)
        {
            RestRequest request = new RestRequest("Service1/GetGuideInfoTimeList?GuideId={GuideId}&ArrivalDate={ArrivalDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("ArrivalDate", ArrivalDate.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Returns all GuideInfoTime records for a guide on an arrival date. An empty JSON array
        /// from the server gives an empty list.
        /// </summary>
        public List<GuideInfoTime> GetGuideInfoTimeList(int GuideId, DateTime ArrivalDate)
        {

            RestRequest request = GetGuideInfoTimeListRestRequest(GuideId, ArrivalDate); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideInfoTime>>(response.Content);
        }


        /// <summary>
        /// Takes no parameters, so the resource string has no placeholders and needs no
        /// AddUrlSegment calls.
        /// </summary>
        private RestRequest GetGuideListRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetGuideList", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Fetches the full guide list. No filter is sent, so the server alone decides which guides
        /// come back.
        /// </summary>
        public List<Guide> GetGuideList()
        {

            RestRequest request = GetGuideListRestRequest(); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Guide>>(response.Content);
        }


        /// <summary>
        /// Parameterless GET on its own resource. Unlike the other builders, its name has no
        /// RestRequest suffix.
        /// </summary>
        private RestRequest GetAllGuidesWithHotelSalesRequest()
        {
            RestRequest request = new RestRequest("Service1/GetAllGuidesWithHotelSales", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the guides the GetAllGuidesWithHotelSales resource yields, deserialized into the
        /// same Guide type as GetGuideList.
        /// </summary>
        public List<Guide> GetAllGuidesWithHotelSales()
        {

            RestRequest request = GetAllGuidesWithHotelSalesRequest(); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Guide>>(response.Content);
        }


        /// <summary>
        /// Parameterless GET. It differs from GetGuideListRestRequest only in the resource path.
        /// </summary>
        private RestRequest GetGuideListForTSRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetGuideListForTS", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the guide list from the GetGuideListForTS resource, following the shared
        /// execute, check and deserialize steps.
        /// </summary>
        public List<Guide> GetGuideListForTS()
        {

            RestRequest request = GetGuideListForTSRestRequest(); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Guide>>(response.Content);
        }


        /// <summary>
        /// Uses the security route rather than Service1. Both strings must be non‑null, because
        /// ToString is called on each of them.
        /// </summary>
        private RestRequest GetGuideNameByCodeRestRequest(string Code, string dbName)
        {
            RestRequest request = new RestRequest("security/GetGuideNameByCode?Code={Code}&dbName={dbName}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Code", Code.ToString());
            request.AddUrlSegment("dbName", dbName.ToString());
            return request;
        }
        /// <summary>
        /// The caller's GuideCode is sent as the Code query value. The database name travels
        /// alongside it, so the server can pick which data to search.
        /// </summary>
        public string GetGuideNameByCode(string GuideCode, string dbName)
        {

            RestRequest request = GetGuideNameByCodeRestRequest(GuideCode, dbName); 
            IRestResponse response = Client.Execute(request);
          
           
             // The content must be a JSON string literal. For example, a body of "ABC" in quotes
             // yields ABC, and a JSON null yields null. A bare unquoted word is not valid JSON and
             // makes JsonConvert throw.
             return Newtonsoft.Json.JsonConvert.DeserializeObject<string>(response.Content);
        }


        /// <summary>
        /// Takes 25 values: thirteen integer ids, eight dates and four strings, all placed in the
        /// query string. Each AddUrlSegment name must match its placeholder text exactly, including
        /// the lower‑case g in SellRegiongroupId. A name that doesn't match leaves that placeholder
        /// unreplaced.
        /// </summary>
        private RestRequest GetGuidePerformHotelRestRequest(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass)
        {
            // Dates come in begin and end pairs for check‑in, check‑out, tour and sell ranges.
            // Each bound is formatted on its own, and no pairing is checked here.
            RestRequest request = new RestRequest("Service1/GetGuidePerformHotel?GuideId={GuideId}&TourId={TourId}&TourGroupId={TourGroupId}&TourPacketId={TourPacketId}&TourTypeId={TourTypeId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&calnevexServer={calnevexServer}&CalnevexData={CalnevexData}&CalnevexUser={CalnevexUser}&CalnevexPass={CalnevexPass}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("TourPacketId", TourPacketId.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SellRegionId", SellRegionId.ToString());
            request.AddUrlSegment("SellRegiongroupId", SellRegiongroupId.ToString());
            request.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(DateFormat));
            request.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(DateFormat));
            request.AddUrlSegment("coDateBegin", coDateBegin.ToString(DateFormat));
            request.AddUrlSegment("coDateEnd", coDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(DateFormat));
            // Each of the four string values has ToString called on it. Any one of them being null
            // throws NullReferenceException before the request exists.
            request.AddUrlSegment("calnevexServer", calnevexServer.ToString());
            request.AddUrlSegment("CalnevexData", CalnevexData.ToString());
            request.AddUrlSegment("CalnevexUser", CalnevexUser.ToString());
            request.AddUrlSegment("CalnevexPass", CalnevexPass.ToString());
            return request;
        }
        /// <summary>
        /// Forwards all 25 filters to the builder in the same order. Swapping two arguments of the
        /// same type would compile silently but send the wrong filter.
        /// </summary>
        public List<GuidePerformHotel> GetGuidePerformHotel(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass)
        {

            RestRequest request = GetGuidePerformHotelRestRequest(GuideId, TourId, TourGroupId, TourPacketId, TourTypeId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, calnevexServer, CalnevexData, CalnevexUser, CalnevexPass); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             // The response is expected as a JSON array of GuidePerformHotel objects.
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuidePerformHotel>>(response.Content);
        }


        /// <summary>
        /// Sends one tour date, formatted with DateFormat, as the only query value.
        /// </summary>
        private RestRequest getGuideSummaryListRestRequest(DateTime tourDate)
        {
            RestRequest request = new RestRequest("Service1/getGuideSummaryList?tourDate={tourDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("tourDate", tourDate.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Returns a GuideSummary list for the given tour date. An empty array from the server
        /// gives an empty list, not null.
        /// </summary>
        public List<GuideSummary> getGuideSummaryList(DateTime tourDate)
        {

            RestRequest request = getGuideSummaryListRestRequest(tourDate); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideSummary>>(response.Content);
        }


        /// <summary>
        /// A POST with 21 inputs. The codes list becomes the JSON body, and the other 20 values are
        /// query placeholders. TicketSeri is the only string among them.
        /// </summary>
        private RestRequest GetGuideTourSellingReportRestRequest(int OperatorId, int HotelId, int tourId, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SaleDateBegin, DateTime SaleDateEnd, int SubRegionId, int SellRegionId, int SellGuideId, int TourPacketId, string TicketSeri, int TicketNo, List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int SellRegionGroupId, int cancels, int CurrId)
        {
            RestRequest request = new RestRequest("Tour/GetGuideTourSellingReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&SellRegionId={SellRegionId}&SellGuideId={SellGuideId}&TourPacketId={TourPacketId}&TicketSeri={TicketSeri}&TicketNo={TicketNo}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&SellRegionGroupId={SellRegionGroupId}&cancels={cancels}&CurrId={CurrId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("tourId", tourId.ToString());
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat));
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("SellRegionId", SellRegionId.ToString());
            request.AddUrlSegment("SellGuideId", SellGuideId.ToString());
            request.AddUrlSegment("TourPacketId", TourPacketId.ToString());
            // A null TicketSeri throws NullReferenceException here, because ToString is called on
            // it.
            request.AddUrlSegment("TicketSeri", TicketSeri.ToString());
            request.AddUrlSegment("TicketNo", TicketNo.ToString());
            // Because RequestFormat and the serializer were set above, the codes are written as a
            // JSON array. For example, codes A1 and B2 give ["A1","B2"]. AddBody's position among
            // the AddUrlSegment calls doesn't change the URL.
            request.AddBody(codes);
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("OtelGroupId", OtelGroupId.ToString());
            request.AddUrlSegment("SellRegionGroupId", SellRegionGroupId.ToString());
            request.AddUrlSegment("cancels", cancels.ToString());
            request.AddUrlSegment("CurrId", CurrId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ticket rows matching the report filters, with the status check and array
        /// deserialization used by the other list calls.
        /// </summary>
        public List<Ticket> GetGuideTourSellingReport(int OperatorId, int HotelId, int tourId, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SaleDateBegin, DateTime SaleDateEnd, int SubRegionId, int SellRegionId, int SellGuideId, int TourPacketId, string TicketSeri, int TicketNo, List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int SellRegionGroupId, int cancels, int CurrId)
        {

            RestRequest request = GetGuideTourSellingReportRestRequest(OperatorId, HotelId, tourId, TourDateBegin, TourDateEnd, SaleDateBegin, SaleDateEnd, SubRegionId, SellRegionId, SellGuideId, TourPacketId, TicketSeri, TicketNo, codes, TourGroupId, regionGroupId, OperatorGroupId, OtelGroupId, SellRegionGroupId, cancels, CurrId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
        }


        /// <summary>
        /// Keyed by record id. recId 3 gives Service1/GetGuideType?recId=3.
        /// </summary>
        private RestRequest GetGuideTypeRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Service1/GetGuideType?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one GuideType. The server must return a single JSON object.
        /// </summary>
        public GuideType GetGuideType(int recId)
        {

            RestRequest request = GetGuideTypeRestRequest(recId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<GuideType>(response.Content);
        }


        /// <summary>
        /// Parameterless GET for the whole guide type list.
        /// </summary>
        private RestRequest GetGuideTypelistRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetGuideTypelist", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns every GuideType the server lists, deserialized from a JSON array.
        /// </summary>
        public List<GuideType> GetGuideTypelist()
        {

            RestRequest request = GetGuideTypelistRestRequest(); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideType>>(response.Content);
        }


        /// <summary>
        /// Keyed by record id. recId 9 gives Service1/GetHotel?recId=9.
        /// </summary>
        private RestRequest GetHotelRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Service1/GetHotel?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one Hotel by record id through the shared execute, check and deserialize steps.
        /// </summary>
        public Hotel GetHotel(int recId)
        {

            RestRequest request = GetHotelRestRequest(recId); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<Hotel>(response.Content);
        }


        /// <summary>
        /// Uses the Contract route. The byte buySale is written as decimal digits, so buySale 1
        /// appears as buySale=1 in the query.
        /// </summary>
        private RestRequest GetHotelBoardCostListRestRequest(int hotelId, byte buySale)
        {
            RestRequest request = new RestRequest("Contract/GetHotelBoardCostList?hotelId={hotelId}&buySale={buySale}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns plain integers rather than entity objects. The server must send a JSON array of
        /// numbers, such as [4,7], which gives a two‑item list.
        /// </summary>
        public List<int> GetHotelBoardCostList(int hotelId, byte buySale)
        {

            RestRequest request = GetHotelBoardCostListRestRequest(hotelId, buySale); 
            IRestResponse response = Client.Execute(request);
          
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                                            HandleError(response);

               
            
          }       
             return Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);        }


        /// <summary>
        /// Builds a GET on Service1/GetHotelCategory with the record id as its only query value.
        /// Like the other builders, it makes a new request each time it is called.
        /// </summary>
        private RestRequest GetHotelCategoryRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Service1/GetHotelCategory?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
    }
}
