/*
 * Exposes Contract, Service1 and Tour web API endpoints as blocking, typed methods on the partial
 * RestClient class. Each public method gets a RestRequest from a private builder, runs it through
 * the shared Client, and passes any response whose status is not 200 OK to HandleError. It then
 * deserializes the response body with JsonConvert into the declared return type. GET builders fill
 * {name} placeholders in the resource template with AddUrlSegment and format dates with the
 * class's DateFormat member, while POST builders serialize their argument into a JSON body. Client
 * and DateFormat are the only state the methods share.
 */
using System;
using System.Net;
using System.Web;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Returns combinations for a buy/sale flag and a hotel. The request comes from
        /// GetSpOrderPacketListRestRequest with the same two arguments, and the reply is read as a
        /// JSON array of Combination.
        /// </summary>
        public System.Collections.Generic.List<Combination> GetSpOrderPacketList(Int16 buysale, int hotelID)
        {
            RestRequest _request = GetSpOrderPacketListRestRequest(buysale, hotelID);

            // Only status 200 counts as success; any other code, including other 2xx codes such as
            // 201 or 204, is handed to HandleError. If HandleError returns, control continues to
            // deserialization, so whatever Content holds at that point is parsed.
            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            // Content is parsed as a JSON array. A body holding the JSON literal null yields a
            // null list rather than an empty one, so callers should check before iterating.
            System.Collections.Generic.List<Combination> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Combination>>(_response.Content);         return results;
        }

        /// <summary>
        /// Builds a POST to Contract/GetSpOrderPacketList2 that wraps the three arguments in one
        /// GetSpecialPacketOrderRequest object, so they travel as a single JSON document instead of
        /// URL placeholders.
        /// </summary>
        private RestRequest GetSpOrderPacketList2RestRequest(Int16 buysale, int hotelID, Renlator.Agency.Data.SpecialOrderGroup oGroup)
        {
            // The constructor is given DataFormat.Xml, but the next line overrides RequestFormat,
            // so the format in force when the body is serialized is JSON. The same override
            // repeats in every builder below.
            var _request = new RestRequest("Contract/GetSpOrderPacketList2", Method.POST, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            // AddBody uses the serializer instance assigned here to turn the body object into
            // text.
            _request.JsonSerializer = new JsonSerializer();
			
			// buysale maps to BuySale, hotelID to HotelId and oGroup to SpecialGroup, each passed
			// exactly as given with no checks.
			Renlator.Agency.Data.GetSpecialPacketOrderRequest request = new Renlator.Agency.Data.GetSpecialPacketOrderRequest {
				BuySale = buysale,
				HotelId = hotelID,
				SpecialGroup = oGroup
			};
			
			// AddBody has to come after RequestFormat and JsonSerializer are set, because it
			// serializes with whatever format and serializer the request holds when it is called.
			_request.AddBody(request);
            return _request;
        }

        /// <summary>
        /// Follows the same execute, check and deserialize path as GetSpOrderPacketList, but sends
        /// its filters in the POST body along with the extra special-order group object.
        /// </summary>
        public System.Collections.Generic.List<Combination> GetSpOrderPacketList2(Int16 buysale, int hotelID, Renlator.Agency.Data.SpecialOrderGroup oGroup)
        {
            RestRequest _request = GetSpOrderPacketList2RestRequest(buysale, hotelID, oGroup);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Combination> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Combination>>(_response.Content);         return results;
        }

        /// <summary>
        /// GET builder in which periodId fills the {periodId} placeholder. For example, periodId 7
        /// gives Contract/GetSpoRoomPriceList?periodId=7.
        /// </summary>
        private RestRequest GetSpoRoomPriceListRestRequest(int periodId)
        {
            RestRequest _request = new RestRequest("Contract/GetSpoRoomPriceList?periodId={periodId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            // The segment name must match the template token exactly. A placeholder that has no
            // segment of the same name stays in the URL as literal text.
            _request.AddUrlSegment("periodId", periodId.ToString());
            return _request;
        }

        /// <summary>
        /// Reads a JSON array of PacketRoomPrice for the one period id sent.
        /// </summary>
        public System.Collections.Generic.List<Renlator.Agency.Data.PacketRoomPrice> GetSpoRoomPriceList(int periodId)
        {
            RestRequest _request = GetSpoRoomPriceListRestRequest(periodId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Renlator.Agency.Data.PacketRoomPrice> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.PacketRoomPrice>>(_response.Content);         return results;
        }


        /// <summary>
        /// Builds the GET for one free-room record; recId 42 becomes Contract/GetFreeRoom?recId=42.
        /// It ends in Request rather than RestRequest but plays the same builder role as the
        /// others.
        /// </summary>
        private RestRequest GetFreeRoomRequest(int recId)
        {
            RestRequest _request = new RestRequest("Contract/GetFreeRoom?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        public FreeRoom GetFreeRoom(int recId)
        {
            RestRequest _request = GetFreeRoomRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            // A single JSON object is expected here, not a list. A JSON array body would make
            // DeserializeObject throw a JsonSerializationException instead of returning a
            // FreeRoom.
            FreeRoom results = JsonConvert.DeserializeObject<FreeRoom>(_response.Content);         return results;
        }
            /// <summary>
            /// Fills two placeholders from ints. ContractId 15 and isused 1 give
            /// Contract/GetContractCatalogByContractId?ContractId=15&amp;isused=1; any int is
            /// accepted for isused and sent as is.
            /// </summary>
            private RestRequest GetContractCatalogByContractIdRestRequest(int ContractId, int isused)
        {
            RestRequest _request = new RestRequest("Contract/GetContractCatalogByContractId?ContractId={ContractId}&isused={isused}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("ContractId", ContractId.ToString());
            _request.AddUrlSegment("isused", isused.ToString());
            return _request;
        }

        /// <summary>
        /// Returns the catalog entries for one contract as a list of ContractCatalog, parsed from a
        /// JSON array.
        /// </summary>
        public System.Collections.Generic.List<Renlator.Agency.Data.ContractCatalog> GetContractCatalogByContractId(int ContractId, int isused)
        {
            RestRequest _request = GetContractCatalogByContractIdRestRequest(ContractId, isused);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Renlator.Agency.Data.ContractCatalog> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.ContractCatalog>>(_response.Content);         return results;
        }
            /// <summary>
            /// Same shape as the free-room builder: one recId placeholder on a Contract GET route.
            /// </summary>
            private RestRequest GetStopSaleRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Contract/GetStopSale?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        /// <summary>
        /// Returns one ResStopSale parsed from a single JSON object, the same type that the two
        /// list methods below return in bulk.
        /// </summary>
        public ResStopSale GetStopSale(int recId)
        {
            RestRequest _request = GetStopSaleRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            ResStopSale results = JsonConvert.DeserializeObject<ResStopSale>(_response.Content);         return results;
        }
            /// <summary>
            /// The id list is the whole POST body, so it serializes as a bare JSON array such as
            /// [3,7,12]. There are no URL placeholders to fill.
            /// </summary>
            private RestRequest GetPacketInfoForPriceListRequest(System.Collections.Generic.List<int> packets)
        {
            var _request = new RestRequest("Contract/GetPacketInfoForPriceList", Method.POST, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddBody(packets);
            return _request;
        }

        /// <summary>
        /// Selects by explicit packet ids rather than by hotel and buy/sale flag, and reads the
        /// reply with the same Combination type as the packet-list calls.
        /// </summary>
        public System.Collections.Generic.List<Combination> GetPacketInfoForPriceList(System.Collections.Generic.List<int> packets)
        {
            RestRequest _request = GetPacketInfoForPriceListRequest(packets);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Combination> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Combination>>(_response.Content);         return results;
        }
            /// <summary>
            /// Uses both styles at once: saveDate is a URL placeholder formatted with DateFormat,
            /// while the record ids go in the JSON body of the POST.
            /// </summary>
            private RestRequest GetStopSaleByTodayRestRequest(System.DateTime saveDate, System.Collections.Generic.List<int> RecIds)
        {
            var _request = new RestRequest("Contract/GetStopSaleByToday?saveDate={saveDate}&", Method.POST, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            // The date text depends entirely on the DateFormat member. Changing that format
            // changes what every date placeholder in this file sends.
            _request.AddUrlSegment("saveDate", saveDate.ToString(this.DateFormat));
            // The ids are serialized as a JSON array body alongside the query-string date; an
            // empty list still sends an empty array.
            _request.AddBody(RecIds);
            return _request;
        }

        /// <summary>
        /// Returns the stop sales for the given ids and save date as a list of ResStopSale.
        /// </summary>
        public System.Collections.Generic.List<ResStopSale> GetStopSaleByToday(System.DateTime saveDate, System.Collections.Generic.List<int> RecIds)
        {
            RestRequest _request = GetStopSaleByTodayRestRequest(saveDate, RecIds);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<ResStopSale> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<ResStopSale>>(_response.Content);         return results;
        }
            /// <summary>
            /// Sixteen parameters map one-to-one onto sixteen placeholders. The seven ints use
            /// ToString, the eight DateTime values use DateFormat, and the single bool uses
            /// bool.ToString.
            /// </summary>
            private RestRequest GetStopSaleListRestRequestService1(int hotelId, System.DateTime recordDateBegin, System.DateTime recorDateEnd, System.DateTime checkinDateBegin, System.DateTime checkinDateEnd, System.DateTime checkOutDateBegin, System.DateTime checkOutDateEnd, int operatorId, int marketId, int groupId, int SubRegionId, int RegionId, int MainRegionId, System.DateTime DecBegin, System.DateTime DecBeginEnd, bool email)
        {
            // Every filter is always written into the query string, so a caller cannot leave one
            // out of the URL.
            RestRequest _request = new RestRequest("Service1/GetStopSaleList?hotelId={hotelId}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&operatorId={operatorId}&marketId={marketId}&groupId={groupId}&SubRegionId={SubRegionId}&RegionId={RegionId}&MainRegionId={MainRegionId}&DecBegin={DecBegin}&DecBeginEnd={DecBeginEnd}&email={email}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("hotelId", hotelId.ToString());
            _request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(this.DateFormat));
            // The token is spelled recorDateEnd in both the template and this call. Renaming one
            // without the other leaves that placeholder unfilled.
            _request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(this.DateFormat));
            _request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(this.DateFormat));
            _request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(this.DateFormat));
            _request.AddUrlSegment("operatorId", operatorId.ToString());
            _request.AddUrlSegment("marketId", marketId.ToString());
            _request.AddUrlSegment("groupId", groupId.ToString());
            _request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            _request.AddUrlSegment("RegionId", RegionId.ToString());
            _request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            // DecBegin and DecBeginEnd are formatted like the other dates, through the same
            // DateFormat member.
            _request.AddUrlSegment("DecBegin", DecBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("DecBeginEnd", DecBeginEnd.ToString(this.DateFormat));
            // bool.ToString yields True or False with a capital letter, so the query carries
            // email=True or email=False.
            _request.AddUrlSegment("email", email.ToString());
            return _request;
        }

        /// <summary>
        /// Unlike the Contract stop-sale calls, this one goes through a Service1 GET route, but it
        /// parses the reply into the same ResStopSale type.
        /// </summary>
        public System.Collections.Generic.List<ResStopSale> GetStopSaleListService1(int hotelId, System.DateTime recordDateBegin, System.DateTime recorDateEnd, System.DateTime checkinDateBegin, System.DateTime checkinDateEnd, System.DateTime checkOutDateBegin, System.DateTime checkOutDateEnd, int operatorId, int marketId, int groupId, int SubRegionId, int RegionId, int MainRegionId, System.DateTime DecBegin, System.DateTime DecBeginEnd, bool email)
        {
            RestRequest _request = GetStopSaleListRestRequestService1(hotelId, recordDateBegin, recorDateEnd, checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, operatorId, marketId, groupId, SubRegionId, RegionId, MainRegionId, DecBegin, DecBeginEnd, email);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<ResStopSale> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<ResStopSale>>(_response.Content);         return results;
        }
        /// <summary>
        /// GET Service1/GetSubRegion with a single recId placeholder; recId 3 gives
        /// Service1/GetSubRegion?recId=3.
        /// </summary>
        private RestRequest GetSubRegionRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Service1/GetSubRegion?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        public SubRegion GetSubRegion(int recId)
        {
            RestRequest _request = GetSubRegionRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            // Expects one JSON object; the result is a single SubRegion, not a list.
            SubRegion results = JsonConvert.DeserializeObject<SubRegion>(_response.Content);         return results;
        }
            /// <summary>
            /// Takes no parameters, so the resource has no placeholders and needs no AddUrlSegment
            /// calls. The ForTS builder below has the same form.
            /// </summary>
            private RestRequest GetSubRegionlistRestRequest()
        {
            RestRequest _request = new RestRequest("Service1/GetSubRegionlist", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            return _request;
        }

        /// <summary>
        /// Returns all sub-regions the route sends back, parsed from a JSON array.
        /// </summary>
        public System.Collections.Generic.List<SubRegion> GetSubRegionlist()
        {
            RestRequest _request = GetSubRegionlistRestRequest();

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<SubRegion> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<SubRegion>>(_response.Content);         return results;
        }
            private RestRequest GetSubRegionlistForTSRestRequest()
        {
            RestRequest _request = new RestRequest("Service1/GetSubRegionlistForTS", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            return _request;
        }

        /// <summary>
        /// Returns List&lt;SubRegion&gt; like GetSubRegionlist; the two differ only in the route
        /// they call.
        /// </summary>
        public System.Collections.Generic.List<SubRegion> GetSubRegionlistForTS()
        {
            RestRequest _request = GetSubRegionlistForTSRestRequest();

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<SubRegion> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<SubRegion>>(_response.Content);         return results;
        }
            /// <summary>
            /// The supplier, price and ticket routes from here on are under Tour rather than
            /// Contract or Service1, but are built the same way.
            /// </summary>
            private RestRequest GetSupplierRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Tour/GetSupplier?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        /// <summary>
        /// Returns one Supplier parsed from a single JSON object.
        /// </summary>
        public Supplier GetSupplier(int recId)
        {
            RestRequest _request = GetSupplierRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            Supplier results = JsonConvert.DeserializeObject<Supplier>(_response.Content);         return results;
        }
            private RestRequest GetSupplierlistRestRequest()
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierlist", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            return _request;
        }

        /// <summary>
        /// Parameterless list call; the whole JSON array is parsed into a list of Supplier.
        /// </summary>
        public System.Collections.Generic.List<Supplier> GetSupplierlist()
        {
            RestRequest _request = GetSupplierlistRestRequest();

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Supplier> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Supplier>>(_response.Content);         return results;
        }
            private RestRequest GetSupplierlistForTsRestRequest()
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierlistForTs", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            return _request;
        }

        /// <summary>
        /// Same return type and flow as GetSupplierlist, with only the route name differing.
        /// </summary>
        public System.Collections.Generic.List<Supplier> GetSupplierlistForTs()
        {
            RestRequest _request = GetSupplierlistForTsRestRequest();

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<Supplier> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<Supplier>>(_response.Content);         return results;
        }
            /// <summary>
            /// One recId placeholder; recId 12 gives Tour/GetSupplierPrice?recId=12.
            /// </summary>
            private RestRequest GetSupplierPriceRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierPrice?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        public SupplierPrice GetSupplierPrice(int recId)
        {
            RestRequest _request = GetSupplierPriceRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            SupplierPrice results = JsonConvert.DeserializeObject<SupplierPrice>(_response.Content);         return results;
        }
            /// <summary>
            /// Five placeholders. SupplierId 5, BuySale 1, serviceId 9 and ticketId 30 produce
            /// SupplierId=5&amp;BuySale=1&amp;serviceId=9&amp;tourDate=…&amp;ticketId=30, with
            /// tourDate written in DateFormat. BuySale here is an int, unlike the Int16 buysale of
            /// the packet-list calls.
            /// </summary>
            private RestRequest GetSupplierPriceByTicketRestRequest(int SupplierId, int BuySale, int serviceId, System.DateTime tourDate, int ticketId)
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierPriceByTicket?SupplierId={SupplierId}&BuySale={BuySale}&serviceId={serviceId}&tourDate={tourDate}&ticketId={ticketId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("SupplierId", SupplierId.ToString());
            _request.AddUrlSegment("BuySale", BuySale.ToString());
            _request.AddUrlSegment("serviceId", serviceId.ToString());
            _request.AddUrlSegment("tourDate", tourDate.ToString(this.DateFormat));
            _request.AddUrlSegment("ticketId", ticketId.ToString());
            return _request;
        }

        /// <summary>
        /// Returns one SupplierPrice even though several filters are given, so the body must be a
        /// single JSON object rather than an array.
        /// </summary>
        public SupplierPrice GetSupplierPriceByTicket(int SupplierId, int BuySale, int serviceId, System.DateTime tourDate, int ticketId)
        {
            RestRequest _request = GetSupplierPriceByTicketRestRequest(SupplierId, BuySale, serviceId, tourDate, ticketId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            SupplierPrice results = JsonConvert.DeserializeObject<SupplierPrice>(_response.Content);         return results;
        }
            private RestRequest GetSupplierPricelistRestRequest()
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierPricelist", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            return _request;
        }

        /// <summary>
        /// Parameterless list of every price the route returns, parsed into SupplierPrice objects.
        /// </summary>
        public System.Collections.Generic.List<SupplierPrice> GetSupplierPricelist()
        {
            RestRequest _request = GetSupplierPricelistRestRequest();

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<SupplierPrice> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<SupplierPrice>>(_response.Content);         return results;
        }
            /// <summary>
            /// Two int placeholders; SupplierPriceId 4 and BuySale 2 give
            /// Tour/GetSupplierPricelistBySupplier?SupplierPriceId=4&amp;BuySale=2.
            /// </summary>
            private RestRequest GetSupplierPricelistBySupplierRestRequest(int SupplierPriceId, int BuySale)
        {
            RestRequest _request = new RestRequest("Tour/GetSupplierPricelistBySupplier?SupplierPriceId={SupplierPriceId}&BuySale={BuySale}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("SupplierPriceId", SupplierPriceId.ToString());
            _request.AddUrlSegment("BuySale", BuySale.ToString());
            return _request;
        }

        /// <summary>
        /// Same element type as GetSupplierPricelist, but the list is narrowed by the two ids sent
        /// in the query.
        /// </summary>
        public System.Collections.Generic.List<SupplierPrice> GetSupplierPricelistBySupplier(int SupplierPriceId, int BuySale)
        {
            RestRequest _request = GetSupplierPricelistBySupplierRestRequest(SupplierPriceId, BuySale);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<SupplierPrice> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<SupplierPrice>>(_response.Content);         return results;
        }
            /// <summary>
            /// Fourteen parameters fill fourteen placeholders: eight ints through ToString and six
            /// dates through DateFormat, one begin/end pair each for tour, supplier and sell dates.
            /// </summary>
            private RestRequest GetSupplierTimeReportRestRequest(int SupplierId, int TourId, System.DateTime tourDateBegin, System.DateTime tourDateEnd, int InSupplier, int regionId, System.DateTime SupplierDateBegin, System.DateTime SupplierDateEnd, int control, int TourGroupId, int SupplierGroupId, int RegionGroupId, System.DateTime SellDateBegin, System.DateTime SellDateEnd)
        {
            // All fourteen filters are always present in the query string; none can be omitted by
            // the caller.
            RestRequest _request = new RestRequest("Tour/GetSupplierTimeReport?SupplierId={SupplierId}&TourId={TourId}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&InSupplier={InSupplier}&regionId={regionId}&SupplierDateBegin={SupplierDateBegin}&SupplierDateEnd={SupplierDateEnd}&control={control}&TourGroupId={TourGroupId}&SupplierGroupId={SupplierGroupId}&RegionGroupId={RegionGroupId}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("SupplierId", SupplierId.ToString());
            _request.AddUrlSegment("TourId", TourId.ToString());
            _request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(this.DateFormat));
            _request.AddUrlSegment("InSupplier", InSupplier.ToString());
            _request.AddUrlSegment("regionId", regionId.ToString());
            _request.AddUrlSegment("SupplierDateBegin", SupplierDateBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("SupplierDateEnd", SupplierDateEnd.ToString(this.DateFormat));
            _request.AddUrlSegment("control", control.ToString());
            _request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            _request.AddUrlSegment("SupplierGroupId", SupplierGroupId.ToString());
            _request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            _request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(this.DateFormat));
            _request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(this.DateFormat));
            return _request;
        }

        /// <summary>
        /// The route is named for supplier times, but the reply is parsed as ShopTimesReport items.
        /// Deserialization only needs the JSON property names to match that type.
        /// </summary>
        public System.Collections.Generic.List<ShopTimesReport> GetSupplierTimeReport(int SupplierId, int TourId, System.DateTime tourDateBegin, System.DateTime tourDateEnd, int InSupplier, int regionId, System.DateTime SupplierDateBegin, System.DateTime SupplierDateEnd, int control, int TourGroupId, int SupplierGroupId, int RegionGroupId, System.DateTime SellDateBegin, System.DateTime SellDateEnd)
        {
            RestRequest _request = GetSupplierTimeReportRestRequest(SupplierId, TourId, tourDateBegin, tourDateEnd, InSupplier, regionId, SupplierDateBegin, SupplierDateEnd, control, TourGroupId, SupplierGroupId, RegionGroupId, SellDateBegin, SellDateEnd);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<ShopTimesReport> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<ShopTimesReport>>(_response.Content);         return results;
        }
            /// <summary>
            /// The only builder here with a string placeholder; operatorSign and status go into the
            /// Service1 GetTempReservationList query.
            /// </summary>
            private RestRequest GetTempReservationListRestRequest(string operatorSign, int status)
        {
            RestRequest _request = new RestRequest("Service1/GetTempReservationList?operatorSign={operatorSign}&status={status}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            // operatorSign must not be null, because calling ToString on a null string throws
            // NullReferenceException before any request is sent.
            _request.AddUrlSegment("operatorSign", operatorSign.ToString());
            _request.AddUrlSegment("status", status.ToString());
            return _request;
        }

        /// <summary>
        /// Returns temporary reservations for one operator sign and status code as a list of
        /// TempReservation.
        /// </summary>
        public System.Collections.Generic.List<TempReservation> GetTempReservationList(string operatorSign, int status)
        {
            RestRequest _request = GetTempReservationListRestRequest(operatorSign, status);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            System.Collections.Generic.List<TempReservation> results = JsonConvert.DeserializeObject<System.Collections.Generic.List<TempReservation>>(_response.Content);         return results;
        }
            /// <summary>
            /// One recId placeholder on a Tour GET route; recId 8 gives Tour/GetTicket?recId=8.
            /// </summary>
            private RestRequest GetTicketRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Tour/GetTicket?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        /// <summary>
        /// Returns one Ticket parsed from a single JSON object.
        /// </summary>
        public Ticket GetTicket(int recId)
        {
            RestRequest _request = GetTicketRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            Ticket results = JsonConvert.DeserializeObject<Ticket>(_response.Content);         return results;
        }
            /// <summary>
            /// Built the same way as the ticket builder above, against the Tour/GetTicketAdd route.
            /// </summary>
            private RestRequest GetTicketAddRestRequest(int recId)
        {
            RestRequest _request = new RestRequest("Tour/GetTicketAdd?recId={recId}", Method.GET, DataFormat.Xml);
            _request.RequestFormat = DataFormat.Json;
            _request.JsonSerializer = new JsonSerializer();
            _request.AddUrlSegment("recId", recId.ToString());
            return _request;
        }

        /// <summary>
        /// Returns a TicketAdd for the record id, using the same 200-only status check as every
        /// other method here.
        /// </summary>
        public TicketAdd GetTicketAdd(int recId)
        {
            RestRequest _request = GetTicketAddRestRequest(recId);

            IRestResponse _response = Client.Execute(_request); if (_response.StatusCode != HttpStatusCode.OK) HandleError(_response);
            TicketAdd results = JsonConvert.DeserializeObject<TicketAdd>(_response.Content);         return results;
        }
    }
}
