/*
 * Wraps a set of Tour and Contract web API endpoints, plus one Service1 endpoint, as synchronous
 * typed methods on the partial RestClient. Most endpoints come as a pair: a private builder
 * creates a RestRequest whose path template holds {name} placeholders, and AddUrlSegment fills
 * each one. The matching public method runs that request through the shared Client, passes any
 * non-OK response to HandleError, and deserializes the body with Json.NET. Dates are sent as text
 * in the shared DateFormat, so the server must parse that same pattern. The pairs share no state
 * beyond Client, DateFormat and HandleError, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Renlator.Agency.Framework;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
		/// <summary>
		/// Builds the GET request for shop customers filtered by tour, shop and sub-region id
		/// ranges, shop time and tour date windows, and guide, operator and hotel ids.
		/// </summary>
		private RestRequest GetShopCustomerRestRequest(int? TourIdBegin, int? TourIdEnd, int? ShopIdBegin, int? ShopIdEnd, int? SubRegionIdBegin, int? SubRegionIdEnd, DateTime ShopTimeBegin, DateTime ShopTimeEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId)
        {
            // Each {name} placeholder in this template must match an AddUrlSegment key below. A
            // placeholder with no matching key stays in the URL as literal text.
            var request = new RestRequest("Tour/GetShopCustomer?TourIdBegin={TourIdBegin}&TourIdEnd={TourIdEnd}&ShopIdBegin={ShopIdBegin}&ShopIdEnd={ShopIdEnd}&SubRegionIdBegin={SubRegionIdBegin}&SubRegionIdEnd={SubRegionIdEnd}&ShopTimeBegin={ShopTimeBegin}&ShopTimeEnd={ShopTimeEnd}&TourDateBas={TourDateBas}&TourDateBit={TourDateBit}&GuideId={GuideId}&OperatorId={OperatorId}&HotelId={HotelId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The nullable range bounds use Nullable ToString, which gives an empty string when
            // there is no value, so a null TourIdBegin is sent as "TourIdBegin=&". The DateTime
            // values go through DateFormat, so they keep no culture-specific pattern.
            request.AddUrlSegment("TourIdBegin", TourIdBegin.ToString());request.AddUrlSegment("TourIdEnd", TourIdEnd.ToString());request.AddUrlSegment("ShopIdBegin", ShopIdBegin.ToString());request.AddUrlSegment("ShopIdEnd", ShopIdEnd.ToString());request.AddUrlSegment("SubRegionIdBegin", SubRegionIdBegin.ToString());request.AddUrlSegment("SubRegionIdEnd", SubRegionIdEnd.ToString());request.AddUrlSegment("ShopTimeBegin", ShopTimeBegin.ToString(DateFormat));request.AddUrlSegment("ShopTimeEnd", ShopTimeEnd.ToString(DateFormat));request.AddUrlSegment("TourDateBas", TourDateBas.ToString(DateFormat));request.AddUrlSegment("TourDateBit", TourDateBit.ToString(DateFormat));request.AddUrlSegment("GuideId", GuideId.ToString());request.AddUrlSegment("OperatorId", OperatorId.ToString());request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the shop-customer rows for the given filters. The request building is kept in a
        /// separate method so the URL can be built without sending it.
        /// </summary>
        public List<Renlator.Agency.Data.ShopCustomer> GetShopCustomer(int? TourIdBegin, int? TourIdEnd, int? ShopIdBegin, int? ShopIdEnd, int? SubRegionIdBegin, int? SubRegionIdEnd, DateTime ShopTimeBegin, DateTime ShopTimeEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId)
        {
			var request = GetShopCustomerRestRequest(TourIdBegin, TourIdEnd, ShopIdBegin, ShopIdEnd, SubRegionIdBegin, SubRegionIdEnd, ShopTimeBegin, ShopTimeEnd, TourDateBas, TourDateBit, GuideId, OperatorId, HotelId);
            // Execute is synchronous and blocks the calling thread until the server answers or the
            // transport fails.
            var response = Client.Execute(request);
            // Any status other than 200, including other 2xx codes such as 204, goes to
            // HandleError. Unless HandleError throws, control falls through to deserialization
            // with whatever body came back.
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // Json.NET returns null for a body of "null", so callers may get a null list rather
            // than an empty one.
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopCustomer>>(response.Content);
            return content;
		} 
/// <summary>
/// Unlike GetShopCustomer, every filter here is a non-nullable int, so "no filter" must be
/// expressed by whatever sentinel value the server expects. The group ids (tour, shop and region
/// groups) are sent alongside the single ids.
/// </summary>
private RestRequest GetShopCustomerListRestRequest(int TourGroupId, int ShopGroupId, int RegionGroupId, int TourId, int ShopId, int SubRegionId, DateTime ShopDateBegin, DateTime ShopDateEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId)
        {
            var request = new RestRequest("Tour/GetShopCustomerList?TourGroupId={TourGroupId}&ShopGroupId={ShopGroupId}&RegionGroupId={RegionGroupId}&TourId={TourId}&ShopId={ShopId}&SubRegionId={SubRegionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&TourDateBas={TourDateBas}&TourDateBit={TourDateBit}&GuideId={GuideId}&OperatorId={OperatorId}&HotelId={HotelId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The thirteen segment keys correspond one-to-one with the placeholders in the
            // template above. Renaming a parameter in either place without the other breaks the
            // substitution for that field.
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());request.AddUrlSegment("TourId", TourId.ToString());request.AddUrlSegment("ShopId", ShopId.ToString());request.AddUrlSegment("SubRegionId", SubRegionId.ToString());request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));request.AddUrlSegment("TourDateBas", TourDateBas.ToString(DateFormat));request.AddUrlSegment("TourDateBit", TourDateBit.ToString(DateFormat));request.AddUrlSegment("GuideId", GuideId.ToString());request.AddUrlSegment("OperatorId", OperatorId.ToString());request.AddUrlSegment("HotelId", HotelId.ToString());
            return request;
        }
        /// <summary>
        /// Sends the same kind of filter set as GetShopCustomer but to GetShopCustomerList, and
        /// reads the reply as ShopCalc rows instead of ShopCustomer rows.
        /// </summary>
        public List<Renlator.Agency.Data.ShopCalc> GetShopCustomerList(int TourGroupId, int ShopGroupId, int RegionGroupId, int TourId, int ShopId, int SubRegionId, DateTime ShopDateBegin, DateTime ShopDateEnd, DateTime TourDateBas, DateTime TourDateBit, int GuideId, int OperatorId, int HotelId)
        {
			var request = GetShopCustomerListRestRequest(TourGroupId, ShopGroupId, RegionGroupId, TourId, ShopId, SubRegionId, ShopDateBegin, ShopDateEnd, TourDateBas, TourDateBit, GuideId, OperatorId, HotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopCalc>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a three-field GET for the shops tied to a tour and sub-region on a ticket date.
/// </summary>
private RestRequest GetShopForTicketRestRequest(int TourId, int SubRegionId, DateTime TicketDate)
        {
            var request = new RestRequest("Tour/GetShopForTicket?TourId={TourId}&SubRegionId={SubRegionId}&TicketDate={TicketDate}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // TicketDate is formatted with DateFormat, so any time-of-day part is kept or dropped
            // according to that pattern.
            request.AddUrlSegment("TourId", TourId.ToString());request.AddUrlSegment("SubRegionId", SubRegionId.ToString());request.AddUrlSegment("TicketDate", TicketDate.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Returns the TourShop rows for one tour, sub-region and date, following the same execute,
        /// status check and deserialize sequence as the other wrappers.
        /// </summary>
        public List<Renlator.Agency.Data.TourShop> GetShopForTicket(int TourId, int SubRegionId, DateTime TicketDate)
        {
			var request = GetShopForTicketRestRequest(TourId, SubRegionId, TicketDate);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TourShop>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET with no query string, so the request carries no filter and the full list comes from
/// the server.
/// </summary>
private RestRequest GetShoplistRestRequest()
        {
            var request = new RestRequest("Tour/GetShoplist", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the Shop list from Tour/GetShoplist.
        /// </summary>
        public List<Renlator.Agency.Data.Shop> GetShoplist()
        {
			var request = GetShoplistRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Shop>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the parameterless GET for the GetShoplistForTS endpoint.
/// </summary>
private RestRequest GetShoplistForTSRestRequest()
        {
            var request = new RestRequest("Tour/GetShoplistForTS", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Shares the Shop element type with GetShoplist but calls a different endpoint, so the two
        /// lists can differ in content.
        /// </summary>
        public List<Renlator.Agency.Data.Shop> GetShoplistForTS()
        {
			var request = GetShoplistForTSRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Shop>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET for one shop price record selected by recId.
/// </summary>
private RestRequest GetShopPriceRestRequest(int recId)
        {
            var request = new RestRequest("Tour/GetShopPrice?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes a single ShopPrice object rather than a list, so a body of "null" yields a
        /// null result.
        /// </summary>
        public Renlator.Agency.Data.ShopPrice GetShopPrice(int recId)
        {
			var request = GetShopPriceRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<Renlator.Agency.Data.ShopPrice>(response.Content);
            return content;
		} 
/// <summary>
/// Buy0Sale1 is sent as its decimal text, following the 0/1 convention in its name, e.g. 1 becomes
/// "Buy0Sale1=1".
/// </summary>
private RestRequest GetShopPricelistByShopRestRequest(int ShopId, Int16 Buy0Sale1)
        {
            var request = new RestRequest("Tour/GetShopPricelistByShop?ShopId={ShopId}&Buy0Sale1={Buy0Sale1}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Int16 ToString gives plain digits with no separators, so values go into the query
            // unchanged, for example -1 becomes "-1".
            request.AddUrlSegment("ShopId", ShopId.ToString());request.AddUrlSegment("Buy0Sale1", Buy0Sale1.ToString());
            return request;
        }
        /// <summary>
        /// Returns the price list for one shop on the buy or sell side chosen by Buy0Sale1.
        /// </summary>
        public List<Renlator.Agency.Data.ShopPrice> GetShopPricelistByShop(int ShopId, Int16 Buy0Sale1)
        {
			var request = GetShopPricelistByShopRestRequest(ShopId, Buy0Sale1);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopPrice>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the owner shop report request from seventeen filters: single ids, group ids, two
/// tour-date bounds, two shop-date bounds, and the InShop and control flags as plain ints.
/// </summary>
private RestRequest GetShopReportOwnerRestRequest(int ShopId, int TourId, DateTime tourDateBegin, DateTime tourDateEnd, int InShop, int regionId, DateTime ShopDateBegin, DateTime ShopDateEnd, int control, int ShopGroupId, int TourGroupId, int HotelGroupId, int GuideId, int ChiefGuideId, int HotelId, int GuideIdGroup, int ChiefGuideIdGroup)
        {
            var request = new RestRequest("Tour/GetShopReportOwner?ShopId={ShopId}&TourId={TourId}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&InShop={InShop}&regionId={regionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&control={control}&ShopGroupId={ShopGroupId}&TourGroupId={TourGroupId}&HotelGroupId={HotelGroupId}&GuideId={GuideId}&ChiefGuideId={ChiefGuideId}&HotelId={HotelId}&GuideIdGroup={GuideIdGroup}&ChiefGuideIdGroup={ChiefGuideIdGroup}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Parameter names are case-sensitive keys here. tourDateBegin, tourDateEnd and
            // regionId are lowercase-first both in the template and in these calls, so both sides
            // must change together.
            request.AddUrlSegment("ShopId", ShopId.ToString());request.AddUrlSegment("TourId", TourId.ToString());request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));request.AddUrlSegment("InShop", InShop.ToString());request.AddUrlSegment("regionId", regionId.ToString());request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));request.AddUrlSegment("control", control.ToString());request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());request.AddUrlSegment("TourGroupId", TourGroupId.ToString());request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());request.AddUrlSegment("GuideId", GuideId.ToString());request.AddUrlSegment("ChiefGuideId", ChiefGuideId.ToString());request.AddUrlSegment("HotelId", HotelId.ToString());request.AddUrlSegment("GuideIdGroup", GuideIdGroup.ToString());request.AddUrlSegment("ChiefGuideIdGroup", ChiefGuideIdGroup.ToString());
            return request;
        }
        /// <summary>
        /// Returns ShopReport rows for the owner report. The argument order is fixed by position
        /// and must line up with the builder's parameter list.
        /// </summary>
        public List<Renlator.Agency.Data.ShopReport> GetShopReportOwner(int ShopId, int TourId, DateTime tourDateBegin, DateTime tourDateEnd, int InShop, int regionId, DateTime ShopDateBegin, DateTime ShopDateEnd, int control, int ShopGroupId, int TourGroupId, int HotelGroupId, int GuideId, int ChiefGuideId, int HotelId, int GuideIdGroup, int ChiefGuideIdGroup)
        {
			var request = GetShopReportOwnerRestRequest(ShopId, TourId, tourDateBegin, tourDateEnd, InShop, regionId, ShopDateBegin, ShopDateEnd, control, ShopGroupId, TourGroupId, HotelGroupId, GuideId, ChiefGuideId, HotelId, GuideIdGroup, ChiefGuideIdGroup);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopReport>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the shop time report request. It repeats most of the owner-report filters and adds the
/// RegionGroupId and SellDateBegin and SellDateEnd bounds. It has no guide or hotel filters.
/// </summary>
private RestRequest GetShopTimeReportRestRequest(int ShopId, int TourId, DateTime tourDateBegin, DateTime tourDateEnd, int InShop, int regionId, DateTime ShopDateBegin, DateTime ShopDateEnd, int control, int TourGroupId, int ShopGroupId, int RegionGroupId, DateTime SellDateBegin, DateTime SellDateEnd)
        {
            var request = new RestRequest("Tour/GetShopTimeReport?ShopId={ShopId}&TourId={TourId}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&InShop={InShop}&regionId={regionId}&ShopDateBegin={ShopDateBegin}&ShopDateEnd={ShopDateEnd}&control={control}&TourGroupId={TourGroupId}&ShopGroupId={ShopGroupId}&RegionGroupId={RegionGroupId}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The key order here does not affect the URL, because each value replaces its own
            // named placeholder. The key names, however, must match the template exactly.
            request.AddUrlSegment("ShopId", ShopId.ToString());request.AddUrlSegment("TourId", TourId.ToString());request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));request.AddUrlSegment("InShop", InShop.ToString());request.AddUrlSegment("regionId", regionId.ToString());request.AddUrlSegment("ShopDateBegin", ShopDateBegin.ToString(DateFormat));request.AddUrlSegment("ShopDateEnd", ShopDateEnd.ToString(DateFormat));request.AddUrlSegment("control", control.ToString());request.AddUrlSegment("TourGroupId", TourGroupId.ToString());request.AddUrlSegment("ShopGroupId", ShopGroupId.ToString());request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(DateFormat));request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Returns ShopTimesReport rows for the given time-report filters.
        /// </summary>
        public List<Renlator.Agency.Data.ShopTimesReport> GetShopTimeReport(int ShopId, int TourId, DateTime tourDateBegin, DateTime tourDateEnd, int InShop, int regionId, DateTime ShopDateBegin, DateTime ShopDateEnd, int control, int TourGroupId, int ShopGroupId, int RegionGroupId, DateTime SellDateBegin, DateTime SellDateEnd)
        {
			var request = GetShopTimeReportRestRequest(ShopId, TourId, tourDateBegin, tourDateEnd, InShop, regionId, ShopDateBegin, ShopDateEnd, control, TourGroupId, ShopGroupId, RegionGroupId, SellDateBegin, SellDateEnd);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopTimesReport>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET for one shop tour product selected by RecId.
/// </summary>
private RestRequest GetShopTourProductRestRequest(int RecId)
        {
            var request = new RestRequest("Tour/GetShopTourProduct?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single ShopTourProduct, or null when the body is the JSON literal null.
        /// </summary>
        public Renlator.Agency.Data.ShopTourProduct GetShopTourProduct(int RecId)
        {
			var request = GetShopTourProductRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<Renlator.Agency.Data.ShopTourProduct>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the product list request for one shop. The passive flag selects which products the server
/// includes.
/// </summary>
private RestRequest GetShopTourProductListRestRequest(int ShopId, bool passive)
        {
            var request = new RestRequest("Tour/GetShopTourProductList?ShopId={ShopId}&passive={passive}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // bool ToString gives "True" or "False" with a capital first letter, so the query
            // carries passive=True or passive=False.
            request.AddUrlSegment("ShopId", ShopId.ToString());request.AddUrlSegment("passive", passive.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ShopTourProduct rows for one shop and passive setting.
        /// </summary>
        public List<Renlator.Agency.Data.ShopTourProduct> GetShopTourProductList(int ShopId, bool passive)
        {
			var request = GetShopTourProductListRestRequest(ShopId, passive);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopTourProduct>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET to the Contract controller keyed by a contract id and a room id.
/// </summary>
private RestRequest GetChildInformationFromContractRequest(int contractId, int roomId)
        {
            var request = new RestRequest("Contract/GetChildInformationFromContract?contractId={contractId}&roomId={roomId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());request.AddUrlSegment("roomId", roomId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one int read directly from the response body rather than a data object.
        /// </summary>
        public int GetChildInformationFromContract(int contractId, int roomId)
        {
			var request = GetChildInformationFromContractRequest(contractId, roomId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // Deserializing to int requires the body to be a bare JSON number such as 2. An object
            // or array body makes Json.NET throw.
            var content = JsonConvert.DeserializeObject<int>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the special group request for one hotel. buySale is an int here, while other buy/sell
/// parameters in this file are Int16 or byte.
/// </summary>
private RestRequest GetSpecialGroupRestRequest(int hotelID, int buySale)
        {
            var request = new RestRequest("Contract/GetSpecialGroup?hotelID={hotelID}&buySale={buySale}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Both values are sent as plain integer text, so hotelID 15 and buySale 0 give
            // "hotelID=15&buySale=0".
            request.AddUrlSegment("hotelID", hotelID.ToString());request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns the SpecialOrderGroup rows for one hotel and buy/sell side.
        /// </summary>
        public List<Renlator.Agency.Data.SpecialOrderGroup> GetSpecialGroup(int hotelID, int buySale)
        {
			var request = GetSpecialGroupRestRequest(hotelID, buySale);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpecialOrderGroup>>(response.Content);
            return content;
		} 
/// <summary>
/// Same query shape as GetSpecialGroup but to GetSpecialOrder, with buySale typed as byte, which
/// limits callers to 0 through 255.
/// </summary>
private RestRequest GetSpecialOrderRestRequest(int hotelID, byte buySale)
        {
            var request = new RestRequest("Contract/GetSpecialOrder?hotelID={hotelID}&buySale={buySale}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // A byte formats as unsigned decimal, so a value of 1 is sent as "buySale=1".
            request.AddUrlSegment("hotelID", hotelID.ToString());request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns the PacketSpecialOrder rows for one hotel and buy/sell side.
        /// </summary>
        public List<Renlator.Agency.Data.PacketSpecialOrder> GetSpecialOrder(int hotelID, byte buySale)
        {
			var request = GetSpecialOrderRestRequest(hotelID, buySale);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.PacketSpecialOrder>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET for one accommodation type record selected by recId.
/// </summary>
private RestRequest GetSpoAccommodationTypeRestRequest(int recId)
        {
            var request = new RestRequest("Contract/GetSpoAccommodationType?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single PacketAccommodationType for the given record id.
        /// </summary>
        public Renlator.Agency.Data.PacketAccommodationType GetSpoAccommodationType(int recId)
        {
			var request = GetSpoAccommodationTypeRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<Renlator.Agency.Data.PacketAccommodationType>(response.Content);
            return content;
		} 
/// <summary>
/// This is the only request in this file sent as POST with a JSON body. Its filters include several
/// integer lists, which would not fit into the placeholder query style used by the other methods.
/// </summary>
private RestRequest GetSpoExcelRestRequest(DateTime beginDate, DateTime endDate, List<int> hotelList, List<int> operatorList, int season, int currency, Int16 buySale, DateTime RecBeg, DateTime RecEnd, List<int> Params, DateTime UpdateDateBegin, DateTime UpdateDateEnd, List<int> ids)
        {
            var request = new RestRequest("Service1/GetSpoExcel", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The ids argument is stored under the property idsList, while every other field keeps
            // the parameter's name. A null list is passed through as is, and how it is sent
            // depends on the request serializer.
            var parameters = new Renlator.Agency.Data.GetSpoExcelRequest { beginDate = beginDate, endDate = endDate, hotelList = hotelList, operatorList = operatorList, season = season, currency = currency, buySale = buySale, RecBeg = RecBeg, RecEnd = RecEnd, Params = Params, UpdateDateBegin = UpdateDateBegin, UpdateDateEnd = UpdateDateEnd, idsList = ids };
            // Because RequestFormat is Json, AddBody serializes the parameters object with the
            // request's JsonSerializer and sends it as the request body.
            request.AddBody(parameters);
            return request;
        }
        /// <summary>
        /// Returns SpoExcelObject rows for the posted filter object, using the same status check
        /// and Json.NET deserialization as the GET wrappers.
        /// </summary>
        public List<Renlator.Agency.Data.SpoExcelObject> GetSpoExcel(DateTime beginDate, DateTime endDate, List<int> hotelList, List<int> operatorList, int season, int currency, Int16 buySale, DateTime RecBeg, DateTime RecEnd, List<int> Params, DateTime UpdateDateBegin, DateTime UpdateDateEnd, List<int> ids)
        {
			var request = GetSpoExcelRestRequest(beginDate, endDate, hotelList, operatorList, season, currency, buySale, RecBeg, RecEnd, Params, UpdateDateBegin, UpdateDateEnd, ids);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return content;
		} 
/// <summary>
/// Builds a GET for one period record selected by recId.
/// </summary>
private RestRequest GetSpoPeriodRestRequest(int recId)
        {
            var request = new RestRequest("Contract/GetSpoPeriod?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single PacketPeriod, or null when the body is the JSON literal null.
        /// </summary>
        public Renlator.Agency.Data.PacketPeriod GetSpoPeriod(int recId)
        {
			var request = GetSpoPeriodRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var content = JsonConvert.DeserializeObject<Renlator.Agency.Data.PacketPeriod>(response.Content);
            return content;
		} 
/// <summary>
/// Builds the packet list request with buysale placed before hotelID. This order is the reverse of
/// the GetSpecialGroup and GetSpecialOrder builders, so positional callers must pass the arguments
/// in this order.
/// </summary>
private RestRequest GetSpOrderPacketListRestRequest(Int16 buysale, int hotelID)
        {
            var request = new RestRequest("Contract/GetSpOrderPacketList?buysale={buysale}&hotelID={hotelID}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Int16 buysale and int hotelID are sent as decimal text; for example buysale 1 and
            // hotelID 7 give "buysale=1&hotelID=7".
            request.AddUrlSegment("buysale", buysale.ToString());request.AddUrlSegment("hotelID", hotelID.ToString());
            return request;
        }
	}
}
