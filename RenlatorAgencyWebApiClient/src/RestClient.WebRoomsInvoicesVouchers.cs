/*
 * Wraps a set of Service2 web API endpoints as blocking calls for reservation headers and prices,
 * reservation and room types, regions, airports, features, stop sales, invoice and voucher
 * details, and hotel login. Each endpoint is a pair of methods. A private builder creates a
 * RestRequest from the resource path and HTTP method, then fills {name} placeholders with
 * AddUrlSegment or attaches a JSON body. A public method runs that request through the shared
 * Client and turns the response text into a result object. Dates are written with the shared
 * DateFormat string, and the builders are never called from anywhere else in this code.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

using Renlator.Agency.Framework;
using RestSharp;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region GetReservationHeaderList

        /// <summary>
        /// Builds the GET request for the reservation header search. All fourteen arguments become
        /// path values, so every one must be supplied even when it is not meant to narrow the
        /// result. The date filters come as begin/end pairs for check-in, check-out and record
        /// date, followed by operator, voucher, paging, confirm type, sort column, sort direction
        /// and user code.
        /// </summary>
        private RestSharp.RestRequest GetReservationHeaderListRestRequest( DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recordDateEnd, int operatorId, string voucherNo, int PageStartIndex, int PageSize, string ConfirmType, string OrderColumn, string DescAsc, string B2bUserCode)
        {
            // Each {name} token in this template is filled by the AddUrlSegment call below that
            // uses the same name. A renamed token must be renamed in both places, for example
            // checkOutDateBegin with its capital O.
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetReservationHeaderList?checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&recordDateBegin={recordDateBegin}&recordDateEnd={recordDateEnd}&operatorId={operatorId}&voucherNo={voucherNo}&PageStartIndex={PageStartIndex}&PageSize={PageSize}&ConfirmType={ConfirmType}&OrderColumn={OrderColumn}&DescAsc={DescAsc}&B2bUserCode={B2bUserCode}" ,
                Method.GET,
                DataFormat.Xml);
            // The DataFormat.Xml given to the constructor is replaced here by Json, and this later
            // assignment is the one that takes effect. Every builder in this class repeats the
            // same two lines.
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            // The unqualified JsonSerializer type in scope is attached so that AddBody, where it
            // is used, serializes with it. A GET request like this one carries no body, so here it
            // only keeps the builders uniform.
            restRequest.JsonSerializer = new JsonSerializer();

           // Each of the six date bounds is rendered with the class's DateFormat string, so the
           // server receives one text layout for all of them. Any time-of-day part reaches the URL
           // only if DateFormat includes it.
           restRequest.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
           restRequest.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
           restRequest.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(DateFormat));
           restRequest.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(DateFormat));
           restRequest.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
           restRequest.AddUrlSegment("recordDateEnd", recordDateEnd.ToString(DateFormat));
           restRequest.AddUrlSegment("operatorId", operatorId.ToString());
           // Calling ToString on a null string throws NullReferenceException. voucherNo,
           // ConfirmType, OrderColumn, DescAsc and B2bUserCode must therefore be non-null, and an
           // empty string is the way to pass "no value".
           restRequest.AddUrlSegment("voucherNo", voucherNo.ToString());
           // The paging values are forwarded unchecked. For example, PageStartIndex 40 and
           // PageSize 20 become "PageStartIndex=40&PageSize=20", and negative or zero values reach
           // the server just as given.
           restRequest.AddUrlSegment("PageStartIndex", PageStartIndex.ToString());
           restRequest.AddUrlSegment("PageSize", PageSize.ToString());
           restRequest.AddUrlSegment("ConfirmType", ConfirmType.ToString());
           restRequest.AddUrlSegment("OrderColumn", OrderColumn.ToString());
           restRequest.AddUrlSegment("DescAsc", DescAsc.ToString());
           restRequest.AddUrlSegment("B2bUserCode", B2bUserCode.ToString());

            return restRequest;
        }
        /// <summary>
        /// Builds the search request, executes it synchronously and returns a single
        /// WebReservationHeaderObject parsed from the JSON body. Any paging over the results is
        /// left to the caller, who passes new PageStartIndex values.
        /// </summary>
        public WebReservationHeaderObject GetReservationHeaderList( DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recordDateEnd, int operatorId, string voucherNo, int PageStartIndex, int PageSize, string ConfirmType, string OrderColumn, string DescAsc, string B2bUserCode)
        {
            RestSharp.RestRequest restRequest = GetReservationHeaderListRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, recordDateBegin, recordDateEnd, operatorId, voucherNo, PageStartIndex, PageSize, ConfirmType, OrderColumn, DescAsc, B2bUserCode);

            // Execute blocks until a response arrives. The returned response is always checked
            // below, before its content is used.
            RestSharp.IRestResponse response = Client.Execute(restRequest);
            // Only status 200 counts as success. A 201 or 204, for example, is also passed to
            // HandleError.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // This runs only if HandleError returns normally. The body is parsed as JSON into the
            // header object, and an empty body gives null rather than an empty object.
            WebReservationHeaderObject returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<WebReservationHeaderObject>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetResPrice

        /// <summary>
        /// Builds a POST request for pricing. The whole WebReservation goes in the request body
        /// rather than the URL, because it is an object and not a few scalar values.
        /// </summary>
        private RestSharp.RestRequest GetResPriceRestRequest( WebReservation oRes)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetResPrice",
                Method.POST,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

           // AddBody serializes oRes according to the RequestFormat and JsonSerializer already
           // set. The two assignments above must therefore come before this call, or the body
           // would not be written as JSON with that serializer.
           restRequest.AddBody(oRes);

            return restRequest;
        }
        /// <summary>
        /// Sends the reservation and returns the ResPrice the server computes for it. No pricing is
        /// done on the client side.
        /// </summary>
        public ResPrice GetResPrice( WebReservation oRes)
        {
            RestSharp.RestRequest restRequest = GetResPriceRestRequest(oRes);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // The response text is parsed into ResPrice. An empty body yields null, so callers
            // that read fields from the result should test for null.
            ResPrice returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ResPrice>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetResTypes

        /// <summary>
        /// Builds a GET request with no parameters. The resource path alone selects the data.
        /// </summary>
        private RestSharp.RestRequest GetResTypesRestRequest( )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetResTypes",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Returns the reservation type list exactly as the server sends it. There is no filtering
        /// or caching between calls, so each call makes a new HTTP request.
        /// </summary>
        public List<ReservationType> GetResTypes( )
        {
            RestSharp.RestRequest restRequest = GetResTypesRestRequest();

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // A JSON "[]" body gives an empty list, while an empty body gives null. Both cases can
            // reach the caller.
            List<ReservationType> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReservationType>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetRooms

        /// <summary>
        /// Builds a parameterless GET request for the room list.
        /// </summary>
        private RestSharp.RestRequest GetRoomsRestRequest( )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetRooms",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Executes the rooms request and returns its entries parsed as RoomAdult objects.
        /// </summary>
        public List<RoomAdult> GetRooms( )
        {
            RestSharp.RestRequest restRequest = GetRoomsRestRequest();

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // The element type is RoomAdult, so the JSON property names in the response must match
            // that type's members for values to be filled in.
            List<RoomAdult> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<RoomAdult>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetRoomTypeByWeb

        /// <summary>
        /// Builds a GET request for one room type picked by RecId. The resource path is
        /// Service2/GetRoomType, without the ByWeb suffix that the method name carries.
        /// </summary>
        private RestSharp.RestRequest GetRoomTypeRestRequestByWeb( int RecId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetRoomType?RecId={RecId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // The integer is written in decimal. For example, RecId 57 produces
            // "GetRoomType?RecId=57".
            restRequest.AddUrlSegment("RecId", RecId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Fetches a single room type by record id and returns it as one WebHotelRoomType, not a
        /// list.
        /// </summary>
        public WebHotelRoomType GetRoomTypeByWeb( int RecId)
        {
            RestSharp.RestRequest restRequest = GetRoomTypeRestRequestByWeb(RecId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // If the body is empty, the result is null. How a non-existent RecId is answered
            // depends on what the server returns, so callers should handle both a null and an
            // error path.
            WebHotelRoomType returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<WebHotelRoomType>(response.Content);
            
            return returnObject;
        }
        #endregion
        #region GetRoomTypeAll

        /// <summary>
        /// Builds a GET request that filters room types by hotel and hotel group. Both ids always
        /// appear in the query, so a 0 is sent literally as "0".
        /// </summary>
        private RestSharp.RestRequest GetRoomTypeAllRestRequest( int HotelId , int HotelGroupId )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetRoomTypeAll?HotelId={HotelId}&HotelGroupId={HotelGroupId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // The keys HotelId and HotelGroupId match the tokens in the template above, letter for
            // letter.
            restRequest.AddUrlSegment("HotelId", HotelId.ToString());
            restRequest.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns every room type the server lists for the given hotel and hotel group pair.
        /// </summary>
        public List<WebHotelRoomType> GetRoomTypeAll( int HotelId , int HotelGroupId )
        {
            RestSharp.RestRequest restRequest = GetRoomTypeAllRestRequest(HotelId, HotelGroupId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into the same WebHotelRoomType element type that GetRoomTypeByWeb returns
            // singly, so the two results can be mixed by callers.
            List<WebHotelRoomType> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebHotelRoomType>>(response.Content);

            return returnObject;
        }

        #endregion
        #region GetRoomTypeByHotel

        /// <summary>
        /// Builds a GET request with a lowercase hotelId token. This differs from the capitalised
        /// HotelId used in GetRoomTypeAll, and each key must match its own template.
        /// </summary>
        private RestSharp.RestRequest GetRoomTypeByHotelRestRequest(int hotelId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetRoomTypeByHotel?hotelId={hotelId}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // The key "hotelId" is lowercase to match the {hotelId} token in this request's
            // template.
            restRequest.AddUrlSegment("hotelId", hotelId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns room type info for one hotel. It uses the same WebRoomTypeInfo element type as
        /// GetRoomTypeInfo, which takes no hotel argument.
        /// </summary>
        public List<WebRoomTypeInfo> GetRoomTypeByHotel(int hotelId)
        {
            RestSharp.RestRequest restRequest = GetRoomTypeByHotelRestRequest(hotelId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // An empty body gives null, while "[]" gives an empty list.
            List<WebRoomTypeInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebRoomTypeInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetRoomTypeInfo

        /// <summary>
        /// Builds a parameterless GET request for room type info across all hotels.
        /// </summary>
        private RestSharp.RestRequest GetRoomTypeInfoRestRequest( )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetRoomTypeInfo",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Executes the unfiltered room type info request and parses the list.
        /// </summary>
        public List<WebRoomTypeInfo> GetRoomTypeInfo( )
        {
            RestSharp.RestRequest restRequest = GetRoomTypeInfoRestRequest();

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Same parsing as GetRoomTypeByHotel, so the two methods differ only in the request
            // they send.
            List<WebRoomTypeInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebRoomTypeInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetSpecialAccommodation

        /// <summary>
        /// Builds a GET request carrying only the contract id.
        /// </summary>
        private RestSharp.RestRequest GetSpecialAccommodationRestRequest( int contractId )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetSpecialAccommodation?contractId={contractId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // For example, contractId 12 yields "GetSpecialAccommodation?contractId=12".
            restRequest.AddUrlSegment("contractId", contractId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns a single byte read from the plain-text response body, rather than deserialized
        /// JSON.
        /// </summary>
        public byte GetSpecialAccommodation( int contractId )
        {
            RestSharp.RestRequest restRequest = GetSpecialAccommodationRestRequest(contractId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);

            // Convert.ToByte parses the whole body as a base-10 number. "3" gives 3 and null
            // content gives 0. Text outside 0–255 throws OverflowException, and non-numeric text,
            // including a JSON-quoted value such as "\"3\"" or an error page, throws
            // FormatException.
            return Convert.ToByte(response.Content);
        }
        #endregion
        #region GetSpoExcelByWeb

        /// <summary>
        /// Builds a POST request that carries the GetSpoExcelRequest object as its JSON body.
        /// </summary>
        private RestSharp.RestRequest GetSpoExcelRestRequestByWeb( GetSpoExcelRequest request)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetSpoExcel",
                Method.POST,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // As in GetResPriceRestRequest, the body is serialized using the format and serializer
            // set above, so those lines must stay before this call.
            restRequest.AddBody(request);

            return restRequest;
        }
        /// <summary>
        /// Sends the SPO request and returns the rows the server produces as SpoExcelObject
        /// entries. Nothing here builds a spreadsheet file.
        /// </summary>
        public List<SpoExcelObject> GetSpoExcelByWeb( GetSpoExcelRequest request)
        {
            RestSharp.RestRequest restRequest = GetSpoExcelRestRequestByWeb(request);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // An empty body yields null, and "[]" yields an empty list.
            List<SpoExcelObject> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SpoExcelObject>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetStopSaleList

        /// <summary>
        /// Builds the stop sale search request. It takes ten filters: the operator, two date
        /// ranges, region, hotel and room type ids, and the sub- and main-region ids. All ten are
        /// always written into the URL.
        /// </summary>
        private RestSharp.RestRequest GetStopSaleListRestRequest( int OperatorId , DateTime BeginDate, DateTime EndDate, DateTime RecordBeginDate, DateTime RecordEndDate, int RegionId, int HotelId, int roomTypeId, int subRegionId, int mainRegionId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetStopSaleList?OperatorId={OperatorId}&BeginDate={BeginDate}&EndDate={EndDate}&RecordBeginDate={RecordBeginDate}&RecordEndDate={RecordEndDate}&RegionId={RegionId}&HotelId={HotelId}&roomTypeId={roomTypeId}&subRegionId={subRegionId}&mainRegionId={mainRegionId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("OperatorId", OperatorId.ToString());
            // The four dates share the class's DateFormat string, so BeginDate/EndDate and
            // RecordBeginDate/RecordEndDate reach the server in the same layout.
            restRequest.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            restRequest.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            restRequest.AddUrlSegment("RecordBeginDate", RecordBeginDate.ToString(DateFormat));
            restRequest.AddUrlSegment("RecordEndDate", RecordEndDate.ToString(DateFormat));
            // The id filters are sent as plain integers. For example, RegionId 0 appears as
            // "RegionId=0", and this method gives 0 no special meaning.
            restRequest.AddUrlSegment("RegionId", RegionId.ToString()); 
            restRequest.AddUrlSegment("HotelId", HotelId.ToString()); 
            restRequest.AddUrlSegment("roomTypeId", roomTypeId.ToString()); 
            restRequest.AddUrlSegment("subRegionId", subRegionId.ToString());
            restRequest.AddUrlSegment("mainRegionId", mainRegionId.ToString());
             
            return restRequest;
        }
        /// <summary>
        /// Runs the stop sale search and returns the matching entries. The return type is written
        /// as Data.StopSale, with the qualifier, to pick that StopSale type among the imported
        /// namespaces.
        /// </summary>
        public List<Data.StopSale> GetStopSaleList( int OperatorId , DateTime BeginDate, DateTime EndDate, DateTime RecordBeginDate, DateTime RecordEndDate, int RegionId, int HotelId, int roomTypeId, int subRegionId, int mainRegionId )
        {
            RestSharp.RestRequest restRequest = GetStopSaleListRestRequest(OperatorId, BeginDate, EndDate, RecordBeginDate, RecordEndDate, RegionId, HotelId, roomTypeId, subRegionId, mainRegionId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // The element type is Data.StopSale, the same qualified type as the return value, so
            // the JSON is parsed straight into it.
            List<Data.StopSale> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.StopSale>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetSubRegionlist

        /// <summary>
        /// Builds a sub-region lookup request. Filter is a text criterion, RecCount is sent as
        /// given, and operatorId scopes the search.
        /// </summary>
        private RestSharp.RestRequest GetSubRegionlistRestRequest( string Filter , int RecCount , int operatorId )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetSubRegionlist?Filter={Filter}&RecCount={RecCount}&operatorId={operatorId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // Filter must not be null, because ToString on a null string throws
            // NullReferenceException. An empty string is the way to send no filter text.
            restRequest.AddUrlSegment("Filter", Filter.ToString());
            restRequest.AddUrlSegment("RecCount", RecCount.ToString());
            restRequest.AddUrlSegment("operatorId", operatorId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the sub-regions the server matches for the given filter, count and operator.
        /// </summary>
        public List<WebSubRegion> GetSubRegionlist( string Filter , int RecCount , int operatorId )
        {
            RestSharp.RestRequest restRequest = GetSubRegionlistRestRequest(Filter, RecCount, operatorId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebSubRegion entries. An empty body gives null.
            List<WebSubRegion> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebSubRegion>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebAirPortList

        /// <summary>
        /// Builds a parameterless GET request for the airport list.
        /// </summary>
        private RestSharp.RestRequest GetWebAirPortListRestRequest( )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebAirPortList",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Returns airports as WebRegion entries, so callers receive them through the region type
        /// rather than an airport-specific type.
        /// </summary>
        public List<WebRegion> GetWebAirPortList( )
        {
            RestSharp.RestRequest restRequest = GetWebAirPortListRestRequest();

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // An empty body yields null, and "[]" yields an empty list.
            List<WebRegion> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebRegion>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebFeatureList

        /// <summary>
        /// Builds a parameterless GET request for the feature list.
        /// </summary>
        private RestSharp.RestRequest GetWebFeatureListRestRequest( )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebFeatureList",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Executes the feature request and returns the parsed WebFeature list.
        /// </summary>
        public List<WebFeature> GetWebFeatureList( )
        {
            RestSharp.RestRequest restRequest = GetWebFeatureListRestRequest();

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Each element is filled from the JSON by matching property names with WebFeature.
            List<WebFeature> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebFeature>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebInvoiceBodyInfos

        /// <summary>
        /// Builds a GET request for the body lines of one invoice, picked by recId.
        /// </summary>
        private RestSharp.RestRequest GetWebInvoiceBodyInfosRestRequest(int recId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebInvoiceBodyInfos?recId={recId}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the invoice body lines for one record id. It is one of four invoice detail calls
        /// that each take the same recId.
        /// </summary>
        public List<WebInvoiceBodyInfo> GetWebInvoiceBodyInfos(int recId)
        {
            RestSharp.RestRequest restRequest = GetWebInvoiceBodyInfosRestRequest(recId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebInvoiceBodyInfo entries. An empty body gives null.
            List<WebInvoiceBodyInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebInvoiceBodyInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebInvoiceCustomerInfos

        /// <summary>
        /// Builds a GET request for the customer entries attached to one invoice record.
        /// </summary>
        private RestSharp.RestRequest GetWebInvoiceCustomerInfosRestRequest(int recId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebInvoiceCustomerInfos?recId={recId}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the customers listed for the invoice record. This request takes no isSubOperator
        /// flag, unlike the payment and service calls.
        /// </summary>
        public List<WebInvoiceCustomerInfo> GetWebInvoiceCustomerInfos(int recId)
        {
            RestSharp.RestRequest restRequest = GetWebInvoiceCustomerInfosRestRequest(recId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebInvoiceCustomerInfo entries. An empty body gives null.
            List<WebInvoiceCustomerInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebInvoiceCustomerInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebInvoicePaymentInfos

        /// <summary>
        /// Builds the payment request with a record id and an isSubOperator flag. The flag travels
        /// as text in the query string.
        /// </summary>
        private RestSharp.RestRequest GetWebInvoicePaymentInfosRestRequest(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebInvoicePaymentInfos?recId={recId}&isSubOperator={isSubOperator}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());
            // bool.ToString gives capitalised text. For example, true becomes "isSubOperator=True"
            // and false becomes "isSubOperator=False".
            restRequest.AddUrlSegment("isSubOperator", isSubOperator.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the payment rows for the invoice record. The same recId and flag pair is also
        /// accepted by the payment total and service calls.
        /// </summary>
        public List<WebInvoicePayment> GetWebInvoicePaymentInfos(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = GetWebInvoicePaymentInfosRestRequest(recId, isSubOperator);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebInvoicePayment entries. An empty body gives null.
            List<WebInvoicePayment> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebInvoicePayment>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebInvoicePaymentTotalInfos

        /// <summary>
        /// Builds the payment total request, with the same recId and isSubOperator encoding as the
        /// payment request.
        /// </summary>
        private RestSharp.RestRequest GetWebInvoicePaymentTotalInfosRestRequest(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebInvoicePaymentTotalInfos?recId={recId}&isSubOperator={isSubOperator}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());
            restRequest.AddUrlSegment("isSubOperator", isSubOperator.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the payment totals as a list of WebInvoicePaymentTotal, not as one summed value.
        /// Any further adding up is left to the caller.
        /// </summary>
        public List<WebInvoicePaymentTotal> GetWebInvoicePaymentTotalInfos(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = GetWebInvoicePaymentTotalInfosRestRequest(recId, isSubOperator);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // An empty body yields null, and "[]" yields an empty list.
            List<WebInvoicePaymentTotal> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebInvoicePaymentTotal>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebInvoiceServiceInfos

        /// <summary>
        /// Builds the invoice service request, with the same two query values as the payment
        /// requests.
        /// </summary>
        private RestSharp.RestRequest GetWebInvoiceServiceInfosRestRequest(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebInvoiceServiceInfos?recId={recId}&isSubOperator={isSubOperator}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());
            restRequest.AddUrlSegment("isSubOperator", isSubOperator.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the service lines for the invoice record, shaped by the isSubOperator flag sent
        /// to the server.
        /// </summary>
        public List<WebInvoiceService> GetWebInvoiceServiceInfos(int recId, bool isSubOperator)
        {
            RestSharp.RestRequest restRequest = GetWebInvoiceServiceInfosRestRequest(recId, isSubOperator);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebInvoiceService entries. An empty body gives null.
            List<WebInvoiceService> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebInvoiceService>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebTraansferTypeList

        /// <summary>
        /// Builds the transfer type request. The path is sent exactly as written, so editing the
        /// GetWebTraansferTypeList spelling in this string changes which endpoint is requested.
        /// </summary>
        private RestSharp.RestRequest GetWebTraansferTypeListRestRequest( int operatorId , int companyId )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebTraansferTypeList?operatorId={operatorId}&companyId={companyId}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // Both ids are always sent. For example, operatorId 3 and companyId 0 produce
            // "operatorId=3&companyId=0".
            restRequest.AddUrlSegment("operatorId", operatorId.ToString());
            restRequest.AddUrlSegment("companyId", companyId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the transfer types for the given operator and company pair as WebTransferType
        /// entries.
        /// </summary>
        public List<WebTransferType> GetWebTraansferTypeList( int operatorId , int companyId )
        {
            RestSharp.RestRequest restRequest = GetWebTraansferTypeListRestRequest(operatorId, companyId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // The list's element type is WebTransferType, spelled normally, while the path keeps
            // its own spelling.
            List<WebTransferType> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebTransferType>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebVoucherBodyInfos

        /// <summary>
        /// Builds a GET request for the body lines of one voucher record.
        /// </summary>
        private RestSharp.RestRequest GetWebVoucherBodyInfosRestRequest(int recId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebVoucherBodyInfos?recId={recId}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the voucher body lines for recId. It mirrors GetWebInvoiceBodyInfos but targets
        /// the voucher endpoint and element type.
        /// </summary>
        public List<WebVoucherBodyInfo> GetWebVoucherBodyInfos(int recId)
        {
            RestSharp.RestRequest restRequest = GetWebVoucherBodyInfosRestRequest(recId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebVoucherBodyInfo entries. An empty body gives null.
            List<WebVoucherBodyInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebVoucherBodyInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region GetWebVoucherCustomerInfos

        /// <summary>
        /// Builds a GET request for the customers on one voucher record.
        /// </summary>
        private RestSharp.RestRequest GetWebVoucherCustomerInfosRestRequest(int recId)
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/GetWebVoucherCustomerInfos?recId={recId}",
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the customer entries for the voucher record.
        /// </summary>
        public List<WebVoucherCustomerInfo> GetWebVoucherCustomerInfos(int recId)
        {
            RestSharp.RestRequest restRequest = GetWebVoucherCustomerInfosRestRequest(recId);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // Parsed into WebVoucherCustomerInfo entries. An empty body gives null.
            List<WebVoucherCustomerInfo> returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WebVoucherCustomerInfo>>(response.Content);

            return returnObject;
        }
        #endregion
        #region HotelLogin

        /// <summary>
        /// Builds the login request with UserName and Password written into the query string of a
        /// GET request. Both must be non-null, because ToString on null throws
        /// NullReferenceException.
        /// </summary>
        private RestSharp.RestRequest HotelLoginRestRequest( string UserName , string Password )
        {
            RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Service2/HotelLogin?UserName={UserName}&Password={Password}" ,
                Method.GET,
                DataFormat.Xml);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("UserName", UserName.ToString());
            restRequest.AddUrlSegment("Password", Password.ToString());

            return restRequest;
        }
        /// <summary>
        /// Sends the credentials and returns the server's HotelLoginReturn. A non-200 status goes
        /// to HandleError before any parsing.
        /// </summary>
        public HotelLoginReturn HotelLogin( string UserName , string Password )
        {
            RestSharp.RestRequest restRequest = HotelLoginRestRequest(UserName, Password);

            RestSharp.IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // A 200 response is parsed as a HotelLoginReturn. Whether the login succeeded is read
            // from that object, not from the HTTP status alone.
            HotelLoginReturn returnObject = Newtonsoft.Json.JsonConvert.DeserializeObject<HotelLoginReturn>(response.Content);

            return returnObject;
        }
        #endregion
    }
}
