/*
 * Wraps the web API's tour and ticket endpoints as typed, synchronous calls on the partial
 * RestClient class. Most endpoints come as a pair. A private builder creates a RestRequest and
 * fills {name} placeholders in the resource path, attaches a JSON body, or both. A public method
 * runs that request through Client, passes any non-200 status to HandleError and converts
 * response.Content into the return type with Newtonsoft.Json. Every call here depends on the
 * shared Client, HandleError and DateFormat members of the class.
 */
using RestSharp;
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Returns the light ticket list for a tour-date range. It follows the same flow as the
        /// other public calls: build the request, execute it, send non-200 responses to
        /// HandleError, then deserialize the body as a JSON array.
        /// </summary>
        public List<LightTicket> GetTicketListTourDate(DateTime BeginDate, DateTime EndDate)
        {
            var request = GetTicketListTourDateRestRequest(BeginDate, EndDate);
            // RestSharp's Execute blocks until the call finishes and reports transport failures on
            // the response instead of throwing. Such a response carries StatusCode 0, so it fails
            // the check below and also goes to HandleError.
            var response = Client.Execute(request);
            // Only 200 counts as success. A 201 or 204 from the server is handed to HandleError
            // just like a 500 would be.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }
          
            var content = response.Content;
            // A body that is the JSON literal null yields a null list, not an empty one, so
            // callers that iterate the result need a null check.
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<LightTicket>>(content);
            return r;
        }

        #region   GetTicketOwner
        /// <summary>
        /// Builds the GET for one ticket owner: a resource path with a query placeholder, JSON
        /// request format, and one URL segment for the argument.
        /// </summary>
        private RestRequest GetTicketOwnerRestRequest(int recId
        )
        {
            // The DataFormat.Xml given to the constructor only sets the initial RequestFormat. The
            // next line replaces it with Json, which is the format that takes effect.
            var request = new RestRequest("Tour/GetTicketOwner?recId={recId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            // RestSharp uses the serializer set on the request when a body is added in JSON
            // format. This GET adds no body, so the serializer is not used for it.
            request.JsonSerializer = new JsonSerializer();
            // AddUrlSegment replaces the {recId} token even though it sits in the query string, so
            // recId 42 turns the resource into Tour/GetTicketOwner?recId=42. The segment name must
            // match the token text exactly, or the braces stay in the URL.
            request.AddUrlSegment("recId", recId.ToString());  
return request;
            
        }

        /// <summary>
        /// Fetches one ticket owner by record id. The body is read as a single TicketOwner, so a
        /// JSON array in the response makes Newtonsoft.Json throw JsonSerializationException.
        /// </summary>
        public TicketOwner GetTicketOwner(int recId
        )
        {
var request = GetTicketOwnerRestRequest(recId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<TicketOwner>(content);
            return r;
        }

        #endregion

        #region   GetTicketOwnerByTourSale
        /// <summary>
        /// Builds the lookup of a ticket owner from a record date and a guide id, both filled in as
        /// query placeholders.
        /// </summary>
        private RestRequest GetTicketOwnerByTourSaleRestRequest(DateTime RecordDate
            , int GuideId
        )
        {
            var request = new RestRequest("Tour/GetTicketOwnerByTourSale?RecordDate={RecordDate}&GuideId={GuideId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Dates go into the URL as the text from DateTime.ToString(DateFormat).
            // Culture-dependent specifiers in that pattern follow the current thread culture, so
            // the server has to accept whatever that produces.
            request.AddUrlSegment("RecordDate", RecordDate.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns the single TicketOwner matching the record date and guide. It uses the same
        /// status check and single-object deserialization as GetTicketOwner.
        /// </summary>
        public TicketOwner GetTicketOwnerByTourSale(DateTime RecordDate
            , int GuideId
        )
        {
var request = GetTicketOwnerByTourSaleRestRequest(RecordDate
            , GuideId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<TicketOwner>(content);
            return r;
        }

        #endregion

        #region   GetTicketOwnerlist
        private RestRequest GetTicketOwnerlistRestRequest(DateTime RecDateBegin
            , DateTime RecDateEnd
        )
        {
            // Record-date range query. Both ends are formatted with the same DateFormat, and
            // nothing here checks that RecDateBegin is not later than RecDateEnd.
            var request = new RestRequest("Tour/GetTicketOwnerlist?RecDateBegin={RecDateBegin}&RecDateEnd={RecDateEnd}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecDateBegin", RecDateBegin.ToString(DateFormat));
            request.AddUrlSegment("RecDateEnd", RecDateEnd.ToString(DateFormat));  
return request;
            
        }

        /// <summary>
        /// Returns the owners for the record-date range as a list. A JSON null body gives null.
        /// </summary>
        public List<TicketOwner> GetTicketOwnerlist(DateTime RecDateBegin
            , DateTime RecDateEnd
        )
        {
var request = GetTicketOwnerlistRestRequest(RecDateBegin
            , RecDateEnd
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketOwner>>(content);
            return r;
        }

        #endregion

        #region   getTicketPrice
        /// <summary>
        /// Unlike the GET builders, this one puts the ticket in the body: the whole Ticket object
        /// is serialized as JSON and posted, and no URL segments are used.
        /// </summary>
        private RestRequest getTicketPriceRestRequest(Ticket oTicket)
        {
            var request = new RestRequest("Tour/getTicketPrice", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody picks the body format from RequestFormat at the moment it is called, so the
            // Json assignment above must come first. If that assignment moved below this line, the
            // ticket would be added in the constructor's Xml format.
            request.AddBody(oTicket);

            return request;

        }

        /// <summary>
        /// Posts a ticket to the server for pricing and returns the price as a decimal.
        /// </summary>
        public decimal getTicketPrice(Ticket oTicket)
        {
            var request = getTicketPriceRestRequest(oTicket);
            // Any status other than 200 goes to HandleError before the body is converted below.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = response.Content;
            // The body is read untyped and then converted. With default settings a bare number
            // such as 12.5 is parsed as a double and becomes 12.5m. A quoted "12.5" arrives as a
            // string and Convert.ToDecimal parses it with the current culture. A JSON null gives
            // 0, because Convert.ToDecimal returns zero for a null object.
            decimal r = Convert.ToDecimal(Newtonsoft.Json.JsonConvert.DeserializeObject(content));

            return r;
        }

        #endregion

        #region   GetTicketQuicklist
        private RestRequest GetTicketQuicklistRestRequest(int OwnerId
        )
        {
            // GET filtered by a single owner id, filled in through the {OwnerId} placeholder.
            var request = new RestRequest("Tour/GetTicketQuicklist?OwnerId={OwnerId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("OwnerId", OwnerId.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns the tickets of one owner as full Ticket objects rather than the LightTicket
        /// shape used by GetTicketListTourDate.
        /// </summary>
        public List<Ticket> GetTicketQuicklist(int OwnerId
        )
        {
var request = GetTicketQuicklistRestRequest(OwnerId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Ticket>>(content);
            return r;
        }

        #endregion

        #region   GetTicketShopByFilters
        /// <summary>
        /// Uses both transport styles: the two shop-time bounds go into the query string through
        /// placeholders, while the list of shop ids is the JSON body of a POST.
        /// </summary>
        private RestRequest GetTicketShopByFiltersRestRequest(DateTime ShopTimeBegin
            , DateTime ShopTimeEnd
            , List<Nullable<int>> TourShopId
        )
        {
            var request = new RestRequest("Tour/GetTicketShopByFilters?ShopTimeBegin={ShopTimeBegin}&ShopTimeEnd={ShopTimeEnd}&", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ShopTimeBegin", ShopTimeBegin.ToString(DateFormat));
            request.AddUrlSegment("ShopTimeEnd", ShopTimeEnd.ToString(DateFormat));
            // The nullable-int list is sent as a JSON array, so ids 3 and 8 become [3,8].
            request.AddBody(TourShopId);
            return request;

        }

        /// <summary>
        /// Returns the ticket shop records for the time window and the posted shop-id list.
        /// </summary>
        public List<TicketShop> GetTicketShopByFilters(DateTime ShopTimeBegin
            , DateTime ShopTimeEnd
            , List<Nullable<int>> TourShopId
        )
        {
            var request = GetTicketShopByFiltersRestRequest(ShopTimeBegin
                , ShopTimeEnd
                , TourShopId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketShop>>(content);
            return r;
        }

        #endregion

        #region   GetTicketShopCustomer
        private RestRequest GetTicketShopCustomerRestRequest(int TicketCustomerId
            , int TicketShopId
        )
        {
            // Two integer placeholders, TicketCustomerId and TicketShopId, together select one
            // customer record.
            var request = new RestRequest("Tour/GetTicketShopCustomer?TicketCustomerId={TicketCustomerId}&TicketShopId={TicketShopId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketCustomerId", TicketCustomerId.ToString());
            request.AddUrlSegment("TicketShopId", TicketShopId.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns one TicketShopCustomer for the customer and shop id pair, deserialized as a
        /// single object.
        /// </summary>
        public TicketShopCustomer GetTicketShopCustomer(int TicketCustomerId
            , int TicketShopId
        )
        {
var request = GetTicketShopCustomerRestRequest(TicketCustomerId
            , TicketShopId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<TicketShopCustomer>(content);
            return r;
        }

        #endregion

        #region   GetTicketShopCustomerList
        /// <summary>
        /// Takes no arguments, so the resource is fixed and nothing is substituted or attached.
        /// </summary>
        private RestRequest GetTicketShopCustomerListRestRequest(        )
        {
            var request = new RestRequest("Tour/GetTicketShopCustomerList", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();          
return request;
            
        }

        /// <summary>
        /// Returns the full customer list exactly as the server sends it; nothing is filtered on
        /// the client side.
        /// </summary>
        public List<TicketShopCustomer> GetTicketShopCustomerList(        )
        {
var request = GetTicketShopCustomerListRestRequest(        );
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketShopCustomer>>(content);
            return r;
        }

        #endregion

         #region   GetTicketShopForOperation
        /// <summary>
        /// The ticket ids are posted as a JSON array body instead of a query string, so the URL
        /// does not grow with the number of ids.
        /// </summary>
        private RestRequest GetTicketShopForOperationRestRequest(List<Nullable<int>> TicketId
        )
        {
            var request = new RestRequest("Tour/GetTicketShopForOperation", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketId);  
            return request;
            
        }

        /// <summary>
        /// Returns ticket shop records for the posted ticket ids. The list is passed through as
        /// given, so duplicates or null entries reach the server unchanged.
        /// </summary>
        public List<TicketShop> GetTicketShopForOperation(List<Nullable<int>> TicketId
        )
        {
var request = GetTicketShopForOperationRestRequest(TicketId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketShop>>(content);
            return r;
        }

        #endregion

        #region   GetTicketShopList
        private RestRequest GetTicketShopListRestRequest(        )
        {
            var request = new RestRequest("Tour/GetTicketShopList", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();          
return request;
            
        }

        /// <summary>
        /// Returns every ticket shop record the endpoint yields, with no paging or filtering on the
        /// client side.
        /// </summary>
        public List<TicketShop> GetTicketShopList(        )
        {
var request = GetTicketShopListRestRequest(        );
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketShop>>(content);
            return r;
        }

        #endregion

        #region   GetTicketShopListByTicket
        /// <summary>
        /// Same body shape as GetTicketShopForOperationRestRequest, posted to a different resource.
        /// </summary>
        private RestRequest GetTicketShopListByTicketRestRequest(List<Nullable<int>> TicketId
        )
        {
            var request = new RestRequest("Tour/GetTicketShopListByTicket", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketId);  
            return request;
            
        }

        /// <summary>
        /// Returns the ticket shop list for the given ticket ids, read as a JSON array.
        /// </summary>
        public List<TicketShop> GetTicketShopListByTicket(List<Nullable<int>> TicketId
        )
        {
var request = GetTicketShopListByTicketRestRequest(TicketId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketShop>>(content);
            return r;
        }

        #endregion

        #region   GetTicketsWithVehicleForProduct
        /// <summary>
        /// The parameter is named request, and a local cannot reuse a parameter's name, so the
        /// RestRequest is held in reqst. The whole TicketWithvehicleRequest object becomes the JSON
        /// body.
        /// </summary>
        private RestRequest GetTicketsWithVehicleForProductRestRequest(TicketWithvehicleRequest request
        )
        {
            var reqst = new RestRequest("Tour/GetTicketsWithVehicleForProduct", Method.POST, DataFormat.Xml);
            reqst.RequestFormat = DataFormat.Json;
            reqst.JsonSerializer = new JsonSerializer();
            reqst.AddBody(request);  
            return reqst;
            
        }

        /// <summary>
        /// Posts the filter object and returns the matching tickets as a list of Ticket.
        /// </summary>
        public List<Ticket> GetTicketsWithVehicleForProduct(TicketWithvehicleRequest request
        )
        {
// The parameter holds the name request here as well, so the built RestRequest is kept in _request.
var _request = GetTicketsWithVehicleForProductRestRequest(request);
            var response = Client.Execute(_request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Ticket>>(content);
            return r;
        }

        #endregion

        #region   GetTicketsWithVehicle
        private RestRequest GetTicketsWithVehicleRestRequest(int tourId
            , int regionId
            , DateTime beginDate
            , DateTime endDate
            , int TourGroupId
            , int regionGroupId
            , int Cancel
            , string OperatorIds
            , int OperatorGroupId
            , DateTime SaleBegin
            , DateTime SaleEnd
            , int hotelgroupid
        )
        {
            // Twelve filter values map to twelve placeholders in one GET query string, and each
            // token is filled by one AddUrlSegment call below. Adding a filter means changing the
            // path, adding a segment call and updating both signatures.
            var request = new RestRequest("Tour/GetTicketsWithVehicle?tourId={tourId}&regionId={regionId}&beginDate={beginDate}&endDate={endDate}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&Cancel={Cancel}&OperatorIds={OperatorIds}&OperatorGroupId={OperatorGroupId}&SaleBegin={SaleBegin}&SaleEnd={SaleEnd}&hotelgroupid={hotelgroupid}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("tourId", tourId.ToString());
            request.AddUrlSegment("regionId", regionId.ToString());
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            request.AddUrlSegment("Cancel", Cancel.ToString());
            // OperatorIds is already a string and is inserted as given, with no joining or
            // formatting. A null value throws NullReferenceException at this ToString call, before
            // any request is sent.
            request.AddUrlSegment("OperatorIds", OperatorIds.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("SaleBegin", SaleBegin.ToString(DateFormat));
            request.AddUrlSegment("SaleEnd", SaleEnd.ToString(DateFormat));
            request.AddUrlSegment("hotelgroupid", hotelgroupid.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns tickets filtered by tour, region, the tour-date and sale-date windows, operator
        /// and hotel group. Integer filters are sent as their decimal text, zero and negative
        /// values included.
        /// </summary>
        public List<Ticket> GetTicketsWithVehicle(int tourId
            , int regionId
            , DateTime beginDate
            , DateTime endDate
            , int TourGroupId
            , int regionGroupId
            , int Cancel
            , string OperatorIds
            , int OperatorGroupId
            , DateTime SaleBegin
            , DateTime SaleEnd
            , int hotelgroupid
        )
        {
var request = GetTicketsWithVehicleRestRequest(tourId
            , regionId
            , beginDate
            , endDate
            , TourGroupId
            , regionGroupId
            , Cancel
            , OperatorIds
            , OperatorGroupId
            , SaleBegin
            , SaleEnd
            , hotelgroupid
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Ticket>>(content);
            return r;
        }

    #endregion

        #region   GetTicketWithCommForTS
        private RestRequest GetTicketWithCommForTSRestRequest(int guideId
            , DateTime tourSalesDateBegin
            , DateTime tourSalesDateEnd
            , DateTime tourDateBegin
            , DateTime tourDateEnd
            , int TicketCancelType
        )
        {
            // Sends two date windows, one over tour sales dates and one over tour dates, each
            // bound formatted with DateFormat. A guide id and the TicketCancelType integer go
            // alongside them.
            var request = new RestRequest("Tour/GetTicketWithCommForTS?guideId={guideId}&tourSalesDateBegin={tourSalesDateBegin}&tourSalesDateEnd={tourSalesDateEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&TicketCancelType={TicketCancelType}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("guideId", guideId.ToString());
            request.AddUrlSegment("tourSalesDateBegin", tourSalesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourSalesDateEnd", tourSalesDateEnd.ToString(DateFormat));
            request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TicketCancelType", TicketCancelType.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns rows typed as TicketListForTs for the guide, the two windows and the cancel
        /// type.
        /// </summary>
        public List<TicketListForTs> GetTicketWithCommForTS(int guideId
            , DateTime tourSalesDateBegin
            , DateTime tourSalesDateEnd
            , DateTime tourDateBegin
            , DateTime tourDateEnd
            , int TicketCancelType
        )
        {
var request = GetTicketWithCommForTSRestRequest(guideId
            , tourSalesDateBegin
            , tourSalesDateEnd
            , tourDateBegin
            , tourDateEnd
            , TicketCancelType
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TicketListForTs>>(content);
            return r;
        }

        #endregion

        #region   GetTour
        private RestRequest GetTourRestRequest(int recId
        )
        {
            // GET for one tour, filled in through the {recId} placeholder.
            var request = new RestRequest("Tour/GetTour?recId={recId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns one Tour by record id, deserialized as a single object.
        /// </summary>
        public Tour GetTour(int recId
        )
        {
var request = GetTourRestRequest(recId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<Tour>(content);
            return r;
        }

        #endregion

        #region   GetTourAnnounce
        private RestRequest GetTourAnnounceRestRequest(int recId
        )
        {
            // GET for one announcement, filled in through the {recId} placeholder.
            var request = new RestRequest("Tour/GetTourAnnounce?recId={recId}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns one TourAnnouncement by record id.
        /// </summary>
        public TourAnnouncement GetTourAnnounce(int recId
        )
        {
var request = GetTourAnnounceRestRequest(recId
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<TourAnnouncement>(content);
            return r;
        }

        #endregion

        #region   GetTourAnnouncelist
        private RestRequest GetTourAnnouncelistRestRequest(        )
        {
            var request = new RestRequest("Tour/GetTourAnnouncelist", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();          
return request;
            
        }

        /// <summary>
        /// Returns the announcement list with no filter. GetTourAnnouncementList below takes date,
        /// guide, region and Active filters instead.
        /// </summary>
        public List<TourAnnouncement> GetTourAnnouncelist(        )
        {
var request = GetTourAnnouncelistRestRequest(        );
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TourAnnouncement>>(content);
            return r;
        }

        #endregion

        #region   GetTourAnnouncementList
        private RestRequest GetTourAnnouncementListRestRequest(DateTime Begin
            , DateTime BeginEnd
            , DateTime EndDateBegin
            , DateTime EndDateEnd
            , int GuideId
            , int ChiefGuideId
            , int TransRegionId
            , int RegionId
            , int Active
        )
        {
            // Nine placeholders: the four date values Begin, BeginEnd, EndDateBegin and
            // EndDateEnd, then GuideId, ChiefGuideId, TransRegionId, RegionId and Active as
            // integers.
            var request = new RestRequest("Tour/GetTourAnnouncementList?Begin={Begin}&BeginEnd={BeginEnd}&EndDateBegin={EndDateBegin}&EndDateEnd={EndDateEnd}&GuideId={GuideId}&ChiefGuideId={ChiefGuideId}&TransRegionId={TransRegionId}&RegionId={RegionId}&Active={Active}", Method.GET        , DataFormat.Xml);
        request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Begin", Begin.ToString(DateFormat));
            request.AddUrlSegment("BeginEnd", BeginEnd.ToString(DateFormat));
            request.AddUrlSegment("EndDateBegin", EndDateBegin.ToString(DateFormat));
            request.AddUrlSegment("EndDateEnd", EndDateEnd.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("ChiefGuideId", ChiefGuideId.ToString());
            request.AddUrlSegment("TransRegionId", TransRegionId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            // Active is an int, not a bool, so a value of 1 is sent as Active=1 in the query.
            request.AddUrlSegment("Active", Active.ToString());  
return request;
            
        }

        /// <summary>
        /// Returns the announcements matching the nine filters as a list.
        /// </summary>
        public List<TourAnnouncement> GetTourAnnouncementList(DateTime Begin
            , DateTime BeginEnd
            , DateTime EndDateBegin
            , DateTime EndDateEnd
            , int GuideId
            , int ChiefGuideId
            , int TransRegionId
            , int RegionId
            , int Active
        )
        {
var request = GetTourAnnouncementListRestRequest(Begin
            , BeginEnd
            , EndDateBegin
            , EndDateEnd
            , GuideId
            , ChiefGuideId
            , TransRegionId
            , RegionId
            , Active
);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
var content = response.Content;
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TourAnnouncement>>(content);
            return r;
        }
        #endregion

        #region   GetTourCalcControl
        private RestRequest GetTourCalcControlRestRequest(int RecId)
        {
            // GET for one RecId, filled in through the {RecId} placeholder.
            var request = new RestRequest("Tour/GetTourCalcControl?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;

        }

        public List<TourCalcControl> GetTourCalcControl(int RecId)
        {
            var request = GetTourCalcControlRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = response.Content;
            // Although the call takes a single RecId, the body is read as a JSON array, so the
            // result is a list of TourCalcControl rows that may hold more than one entry.
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TourCalcControl>>(content);
            return r;
        }
        #endregion

        #region   GetTourCalcControlList
        /// <summary>
        /// Builds the POST for the calc-control list query. None of the 52 filters goes into the
        /// URL; all of them are copied into a GetTourCalcControlListRequest that becomes the JSON
        /// body.
        /// </summary>
        private RestRequest GetTourCalcControlListRestRequest(int tourId
            , int guideId
            , int chiedGuideId
            , DateTime tourSalesDateBegin
            , DateTime tourSalesDateEnd
            , DateTime tourDateBegin
            , DateTime tourDateEnd
            , int subRegionId
            , string serialBegin
            , string serialEnd
            , int ticketNoBegin
            , int TicketNoEnd
            , int HotelTransRegion
            , List<int> laiCollectCurrencies
            , List<int> laiCollectType
            , List<int> laiType
            , string collVoucherBegin
            , string collVoucherEnd
            , DateTime collDateBegin
            , DateTime collDateEnd
            , int iCollectFilterType
            , int TicketCancelType
            , int free
            , int tourIdGrp
            , int guideIdGrp
            , int chiefGuideIdGrp
            , int subregionIdGrp
            , int HotTransRegionIdGrp
            , int HotelId
            , int HotelIdGrp
            , int OperatorId
            , int OperatorIdGrp
            , string InvoiceNoBegin
            , string InvoiceNoEnd
            , DateTime InvoiceDateBegin
            , DateTime InvoiceDateEnd
            , int AccTransfered
            , string GroupCode1
            , string GroupCode2
            , string GroupCode3
            , string GroupCode4
            , string GroupCode5
            , string VoucherNo
            , string types
            , string collectUser
            , string slipNo
            , int SaleType
            , string envelope
            , string acc
            , DateTime accdate
            , string accUser
            ,List<int> bulkticketNo
        )
        {
            var request = new RestRequest("Tour/GetTourCalcControlList", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each of the 52 parameters is assigned to one member. The order differs from the
            // signature: bulkticketNo is set right after laiType. A few members differ from their
            // parameter only in casing: collectUser to CollectUser, slipNo to SlipNo, envelope to
            // Envelope, acc to Acc and accUser to AccUser.
            var r = new GetTourCalcControlListRequest()
            {
                tourId = tourId,
                guideId = guideId,
                chiedGuideId = chiedGuideId,
                tourSalesDateBegin = tourSalesDateBegin,
                tourSalesDateEnd = tourSalesDateEnd,
                tourDateBegin = tourDateBegin,
                tourDateEnd = tourDateEnd,
                subRegionId = subRegionId,
                serialBegin = serialBegin,
                serialEnd = serialEnd,
                ticketNoBegin = ticketNoBegin,
                TicketNoEnd = TicketNoEnd,
                HotelTransRegion = HotelTransRegion,
                laiCollectCurrencies = laiCollectCurrencies,
                laiCollectType = laiCollectType,
                laiType = laiType,
                bulkticketNo= bulkticketNo,
                collVoucherBegin = collVoucherBegin,
                collVoucherEnd = collVoucherEnd,
                collDateBegin = collDateBegin,
                collDateEnd = collDateEnd,
                iCollectFilterType = iCollectFilterType,
                TicketCancelType = TicketCancelType,
                free = free,
                tourIdGrp = tourIdGrp,
                guideIdGrp = guideIdGrp,
                chiefGuideIdGrp = chiefGuideIdGrp,
                subregionIdGrp = subregionIdGrp,
                HotTransRegionIdGrp = HotTransRegionIdGrp,
                HotelId = HotelId,
                HotelIdGrp = HotelIdGrp,
                OperatorId = OperatorId,
                OperatorIdGrp = OperatorIdGrp,
                InvoiceNoBegin = InvoiceNoBegin,
                InvoiceNoEnd = InvoiceNoEnd,
                InvoiceDateBegin = InvoiceDateBegin,
                InvoiceDateEnd = InvoiceDateEnd,
                AccTransfered = AccTransfered,
                GroupCode1 = GroupCode1,
                GroupCode2 = GroupCode2,
                GroupCode3 = GroupCode3,
                GroupCode4 = GroupCode4,
                GroupCode5 = GroupCode5,
                VoucherNo = VoucherNo,
                types = types,
                CollectUser = collectUser,
                SaleType = SaleType,
                SlipNo = slipNo,
                Envelope = envelope,
                Acc = acc,
                accdate = accdate,
                AccUser = accUser
            };
            // AddBody runs after RequestFormat was switched to Json, so the filter object goes out
            // as JSON. The serializer sees the object's member names, not these parameter names.
            request.AddBody(r);

            return request;

        }


        #endregion
    }
}
