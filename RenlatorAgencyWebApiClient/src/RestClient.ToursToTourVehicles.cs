/*
 * Wraps a set of read-only GET endpoints under the Tour/ path as typed synchronous calls on the
 * shared Client field of this partial RestClient. Most endpoints come as a pair: a private builder
 * puts together a RestRequest whose resource string carries {name} placeholders, and a public
 * method runs it, checks for HTTP 200, and parses the body with Newtonsoft.Json into a Data type
 * or a List of it. The builders share no state beyond Client and the DateFormat member used for
 * DateTime arguments. The order in each public method is always build, execute, check status,
 * deserialize.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;

namespace Renlator.Agency.WebApiClient
{
	public partial class RestClient
	{
		#region  --------------- LIST Methods ---------------

		/// <summary>
		/// CALL: Tour/GetTourlist
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.Tour> GetTourlist()
		{
			// The request comes from GetTourlistRestRequest, the builder for this endpoint;
			// GetTourlist follows the same execute, check and deserialize steps as every other
			// public method in this file.
			var request = GetTourlistRestRequest();
			// Execute is the blocking RestSharp call, so the calling thread waits for the whole
			// HTTP round trip. A transport failure surfaces through the returned response's status
			// and content, not through this line.
			var response = Client.Execute(request);
			// Any status other than 200 goes to HandleError, including other success codes such as
			// 201 or 204. The method stops here only if HandleError throws; if it returns, the
			// next line still tries to parse whatever body came back.
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// The body is read as JSON no matter which format the request was built with. A body
			// of the JSON literal null gives a null list, not an empty one, so callers cannot
			// assume a non-null result.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Tour>>(response.Content);
			return data;
		}
		/// <summary>
		/// Each private builder returns a fresh RestRequest per call, so requests are never shared
		/// or reused between calls.
		/// </summary>
		RestRequest GetTourlistForTSRestRequest()
		{
			// The third constructor argument sets the format to Xml, but the next line replaces it
			// with Json, so the value that takes effect is Json.
			var request = new RestRequest("Tour/GetTourlistForTS", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			// This line must come after the constructor, or the Xml format passed above would stay
			// in force.
			request.RequestFormat = DataFormat.Json;
			// Each request gets its own new serializer instance; no body is added to these GET
			// requests in this file.
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourlistForTS
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.Tour> GetTourlistForTS()
		{
			// The same flow as GetTourlist, aimed at the Tour/GetTourlistForTS path and giving the
			// same List of Tour type.
			var request = GetTourlistForTSRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Tour>>(response.Content);
			return data;
		}
		/// <summary>
		/// The lower-case name and the RecId casing follow the server path and query key exactly as
		/// written in the resource string below.
		/// </summary>
		RestRequest getTourPacketRestRequest(System.Int32 RecId)
		{
			// The {RecId} placeholder sits in the query string, not in the path; RestSharp's URL
			// segment substitution still fills it in, because it works on the whole resource text.
			var request = new RestRequest("Tour/getTourPacket?RecId={RecId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			// The segment name must match the placeholder's spelling and case exactly, or the
			// literal {RecId} stays in the URL. For example, RecId 42 gives the resource
			// Tour/getTourPacket?RecId=42.
			request.AddUrlSegment("RecId", RecId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/getTourPacket
		/// /// </summary>
		public Renlator.Agency.Data.TourPacket getTourPacket(System.Int32 RecId)
		{
			var request = getTourPacketRestRequest(RecId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// Unlike the list calls, this parses a single TourPacket object. A JSON null body
			// gives a null result.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourPacket>(response.Content);
			return data;
		}
		RestRequest GetTourPacketForTicketRestRequest(System.Int32 TourId)
		{
			// The query key here is TourId, while the single-packet endpoint above uses RecId.
			// Each builder's placeholder has to be kept in step with its own AddUrlSegment call.
			var request = new RestRequest("Tour/GetTourPacketForTicket?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourPacketForTicket
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourPacket> GetTourPacketForTicket(System.Int32 TourId)
		{
			var request = GetTourPacketForTicketRestRequest(TourId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// Although the name reads as a single lookup, the body is parsed as a List of
			// TourPacket, so the server must send a JSON array.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourPacket>>(response.Content);
			return data;
		}
		RestRequest getTourPacketListRestRequest(System.Int32 TourId)
		{
			// Same shape as GetTourPacketForTicket, using a different server path with the same
			// TourId key.
			var request = new RestRequest("Tour/getTourPacketList?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/getTourPacketList
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourPacket> getTourPacketList(System.Int32 TourId)
		{
			var request = getTourPacketListRestRequest(TourId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourPacket>>(response.Content);
			return data;
		}
		RestRequest getTourPacketListAllRestRequest()
		{
			// This builder takes no parameters and adds no segments, so the resource string is
			// sent unchanged.
			var request = new RestRequest("Tour/getTourPacketListAll", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/getTourPacketListAll
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourPacket> getTourPacketListAll()
		{
			// This call returns every packet the endpoint sends, with no filter argument.
			var request = getTourPacketListAllRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourPacket>>(response.Content);
			return data;
		}
		RestRequest GetTourPriceRestRequest(System.Int32 recId)
		{
			// The key is spelled recId in lower camel case here, unlike RecId in getTourPacket.
			// The placeholder and the AddUrlSegment name below have to agree letter for letter.
			var request = new RestRequest("Tour/GetTourPrice?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourPrice
		/// /// </summary>
		public Renlator.Agency.Data.TourPrice GetTourPrice(System.Int32 recId)
		{
			var request = GetTourPriceRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// This parses a single TourPrice object rather than a list.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourPrice>(response.Content);
			return data;
		}
		RestRequest GetTourPricelistRestRequest()
		{
			// This one has no placeholders, so the call fetches the unfiltered price list.
			var request = new RestRequest("Tour/GetTourPricelist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourPricelist
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourPrice> GetTourPricelist()
		{
			var request = GetTourPricelistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourPrice>>(response.Content);
			return data;
		}
		RestRequest GetTourPricelistByTourRestRequest(System.Int32 TourId)
		{
			// TourId 7 becomes Tour/GetTourPricelistByTour?TourId=7 once the segment below is
			// applied.
			var request = new RestRequest("Tour/GetTourPricelistByTour?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourPricelistByTour
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourPrice> GetTourPricelistByTour(System.Int32 TourId)
		{
			var request = GetTourPricelistByTourRestRequest(TourId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourPrice>>(response.Content);
			return data;
		}
		RestRequest GetTourQuotationRestRequest(System.Int32 recId)
		{
			// Same single-record pattern as GetTourPrice, for the quotation endpoint.
			var request = new RestRequest("Tour/GetTourQuotation?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourQuotation
		/// /// </summary>
		public Renlator.Agency.Data.TourQuotation GetTourQuotation(System.Int32 recId)
		{
			var request = GetTourQuotationRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// A single TourQuotation object is expected, so an array body would make Newtonsoft
			// throw during deserialization.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourQuotation>(response.Content);
			return data;
		}
		RestRequest GetTourQuotationlistByTourRestRequest(System.Int32 TourId)
		{
			// The list-by-tour counterpart of GetTourQuotation, keyed by TourId.
			var request = new RestRequest("Tour/GetTourQuotationlistByTour?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourQuotationlistByTour
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourQuotation> GetTourQuotationlistByTour(System.Int32 TourId)
		{
			var request = GetTourQuotationlistByTourRestRequest(TourId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourQuotation>>(response.Content);
			return data;
		}
		RestRequest GetTourSaleFormGirghtsRestRequest(System.Int32 UserId)
		{
			// UserId 3 becomes Tour/GetTourSaleFormGirghts?UserId=3; the path spelling must stay
			// as the server expects.
			var request = new RestRequest("Tour/GetTourSaleFormGirghts?UserId={UserId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("UserId", UserId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourSaleFormGirghts
		/// /// </summary>
		public System.Collections.Generic.List<System.String> GetTourSaleFormGirghts(System.Int32 UserId)
		{
			var request = GetTourSaleFormGirghtsRestRequest(UserId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// The body is parsed as a plain JSON array of strings, not as a Data type.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<System.String>>(response.Content);
			return data;
		}
		RestRequest GetTourSalePermitRestRequest(System.Int32 RecID)
		{
			// The query key is RecID with a capital D, so the placeholder and the AddUrlSegment
			// call below both use that exact casing.
			var request = new RestRequest("Tour/GetTourSalePermit?RecID={RecID}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("RecID", RecID.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourSalePermit
		/// /// </summary>
		public Renlator.Agency.Data.TourSalePermit GetTourSalePermit(System.Int32 RecID)
		{
			var request = GetTourSalePermitRestRequest(RecID);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// This parses a single TourSalePermit record.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourSalePermit>(response.Content);
			return data;
		}
		RestRequest GetTourSalePermitListRestRequest(System.Int32 tourId, System.Int32 regionId, System.Int32 guidId, System.DateTime tourDate, System.String userName)
		{
			// The five placeholders are filled independently by name, so their order in the string
			// does not depend on the order of the AddUrlSegment calls. For example, tourId 5,
			// regionId 2, guidId 0 and userName agent1 give
			// tourId=5&regionId=2&guidId=0&tourDate=(formatted date)&userName=agent1.
			var request = new RestRequest("Tour/GetTourSalePermitList?tourId={tourId}&regionId={regionId}&guidId={guidId}&tourDate={tourDate}&userName={userName}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("tourId", tourId.ToString());
			request.AddUrlSegment("regionId", regionId.ToString());
			request.AddUrlSegment("guidId", guidId.ToString());
			// The date is rendered with the class's DateFormat string, so the server must parse
			// dates in that same pattern. The other date-taking builders in this file use the same
			// format.
			request.AddUrlSegment("tourDate", tourDate.ToString(DateFormat));
			// Calling ToString on a null userName throws NullReferenceException before any HTTP
			// call, so callers must pass a non-null string.
			request.AddUrlSegment("userName", userName.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourSalePermitList
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourSalePermit> GetTourSalePermitList(System.Int32 tourId, System.Int32 regionId, System.Int32 guidId, System.DateTime tourDate, System.String userName)
		{
			// The arguments go straight through to the builder in the same order, with no checks
			// here.
			var request = GetTourSalePermitListRestRequest(tourId, regionId, guidId, tourDate, userName);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// The result is a List of TourSalePermit; a JSON null body gives null.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourSalePermit>>(response.Content);
			return data;
		}
		RestRequest GetTourSellingReportRestRequest(System.Int32 OperatorId, System.Int32 HotelId, System.Int32 tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, System.Int32 SubRegionId, System.Int32 Curr, System.String code1, System.String code2, System.String code3, System.Int32 TourGroupId, System.Int32 regionGroupId, System.Int32 OperatorGroupId, System.Int32 OtelGroupId, System.Int32 cancels)
		{
			// There are 17 placeholders, one for each builder parameter. Each name must match its
			// AddUrlSegment call below exactly, including mixed casing such as OtelGroupId and
			// regionGroupId.
			var request = new RestRequest("Tour/GetTourSellingReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&Curr={Curr}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&cancels={cancels}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			// Integer filters are sent as their decimal text, so 0 is sent as OperatorId=0, not
			// left out. Any meaning the server gives zero is decided on the server side.
			request.AddUrlSegment("OperatorId", OperatorId.ToString());
			request.AddUrlSegment("HotelId", HotelId.ToString());
			request.AddUrlSegment("tourId", tourId.ToString());
			// All four DateTime bounds use the same DateFormat, so a date and a time part go to
			// the server only if DateFormat includes them.
			request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
			request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
			request.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat));
			request.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat));
			request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
			request.AddUrlSegment("Curr", Curr.ToString());
			// code1, code2 and code3 are strings, so ToString on a null value throws
			// NullReferenceException here. Callers must pass non-null values, empty strings
			// included.
			request.AddUrlSegment("code1", code1.ToString());
			request.AddUrlSegment("code2", code2.ToString());
			request.AddUrlSegment("code3", code3.ToString());
			request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
			request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
			request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
			request.AddUrlSegment("OtelGroupId", OtelGroupId.ToString());
			// cancels is an int, not a bool, so it is sent as a number such as cancels=1.
			request.AddUrlSegment("cancels", cancels.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourSellingReport
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.Ticket> GetTourSellingReport(System.Int32 OperatorId, System.Int32 HotelId, System.Int32 tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, System.Int32 SubRegionId, System.Int32 Curr, System.String code1, System.String code2, System.String code3, System.Int32 TourGroupId, System.Int32 regionGroupId, System.Int32 OperatorGroupId, System.Int32 OtelGroupId, System.Int32 cancels)
		{
			// The 17 arguments are positional, and several neighbouring ones share a type: four
			// DateTimes in a row, and runs of ints. Swapping two of them compiles without error
			// but sends the values under the wrong keys.
			var request = GetTourSellingReportRestRequest(OperatorId, HotelId, tourId, TourDateBegin, TourDateEnd, SaleDateBegin, SaleDateEnd, SubRegionId, Curr, code1, code2, code3, TourGroupId, regionGroupId, OperatorGroupId, OtelGroupId, cancels);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// Despite the report name, the body is parsed as a List of Ticket records.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Ticket>>(response.Content);
			return data;
		}
		RestRequest GetTourShopRestRequest(System.Int32 recId)
		{
			// Same single-record pattern, this time for TourShop, keyed by recId.
			var request = new RestRequest("Tour/GetTourShop?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourShop
		/// /// </summary>
		public Renlator.Agency.Data.TourShop GetTourShop(System.Int32 recId)
		{
			var request = GetTourShopRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourShop>(response.Content);
			return data;
		}
		RestRequest GetTourShopForOperationRestRequest(System.Int32 TourId, System.Int32 TourDateId)
		{
			// There are two independent placeholders; TourId 4 and TourDateId 9 give
			// Tour/GetTourShopForOperation?TourId=4&TourDateId=9.
			var request = new RestRequest("Tour/GetTourShopForOperation?TourId={TourId}&TourDateId={TourDateId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			request.AddUrlSegment("TourDateId", TourDateId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourShopForOperation
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourShop> GetTourShopForOperation(System.Int32 TourId, System.Int32 TourDateId)
		{
			var request = GetTourShopForOperationRestRequest(TourId, TourDateId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// The result is a List of TourShop, so a JSON object body rather than an array would
			// throw inside Newtonsoft.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourShop>>(response.Content);
			return data;
		}
		RestRequest GetTourShoplistRestRequest()
		{
			// This builder has no parameters, so the call fetches the unfiltered shop list.
			var request = new RestRequest("Tour/GetTourShoplist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourShoplist
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourShop> GetTourShoplist()
		{
			var request = GetTourShoplistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourShop>>(response.Content);
			return data;
		}
		RestRequest GetTourShoplistByTourRestRequest(System.Int32 TourId)
		{
			// This matches GetTourShopForOperation without the TourDateId filter.
			var request = new RestRequest("Tour/GetTourShoplistByTour?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourShoplistByTour
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourShop> GetTourShoplistByTour(System.Int32 TourId)
		{
			var request = GetTourShoplistByTourRestRequest(TourId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourShop>>(response.Content);
			return data;
		}
		RestRequest GetTourTypeRestRequest(System.Int32 recId)
		{
			// Single-record lookup for a TourType by recId.
			var request = new RestRequest("Tour/GetTourType?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourType
		/// /// </summary>
		public Renlator.Agency.Data.TourType GetTourType(System.Int32 recId)
		{
			var request = GetTourTypeRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// This parses one TourType; a JSON null body gives null.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourType>(response.Content);
			return data;
		}
		RestRequest GetTourTypelistRestRequest()
		{
			// There are no placeholders, so the whole type list is requested.
			var request = new RestRequest("Tour/GetTourTypelist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourTypelist
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourType> GetTourTypelist()
		{
			var request = GetTourTypelistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourType>>(response.Content);
			return data;
		}
		RestRequest GetTourVehicleRestRequest(System.Int32 recId)
		{
			// Single-record lookup for a TourVehicle by recId.
			var request = new RestRequest("Tour/GetTourVehicle?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourVehicle
		/// /// </summary>
		public Renlator.Agency.Data.TourVehicle GetTourVehicle(System.Int32 recId)
		{
			var request = GetTourVehicleRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// This parses one TourVehicle object.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourVehicle>(response.Content);
			return data;
		}
		RestRequest GetTourVehicleCostDefRestRequest(System.Int32 recId)
		{
			// Same recId pattern, for the vehicle cost definition endpoint.
			var request = new RestRequest("Tour/GetTourVehicleCostDef?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourVehicleCostDef
		/// /// </summary>
		public Renlator.Agency.Data.TourVehicleCostDef GetTourVehicleCostDef(System.Int32 recId)
		{
			var request = GetTourVehicleCostDefRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// This parses one TourVehicleCostDef object.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TourVehicleCostDef>(response.Content);
			return data;
		}
		RestRequest GetTourVehicleCostDeflistRestRequest()
		{
			// This builder has no parameters, so the call fetches every cost definition.
			var request = new RestRequest("Tour/GetTourVehicleCostDeflist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourVehicleCostDeflist
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourVehicleCostDef> GetTourVehicleCostDeflist()
		{
			var request = GetTourVehicleCostDeflistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourVehicleCostDef>>(response.Content);
			return data;
		}
		RestRequest GetTourVehicleListRestRequest(System.Int32 TourId, System.Int32 SubregionId, System.DateTime tourbegin, System.DateTime tourEnd)
		{
			// The query key tourbegin is all lower case while tourEnd is camel case. Both
			// placeholders and their AddUrlSegment names must keep these exact spellings.
			var request = new RestRequest("Tour/GetTourVehicleList?TourId={TourId}&SubregionId={SubregionId}&tourbegin={tourbegin}&tourEnd={tourEnd}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("TourId", TourId.ToString());
			request.AddUrlSegment("SubregionId", SubregionId.ToString());
			// Both bounds are formatted with DateFormat; the server decides whether the range
			// includes its end points.
			request.AddUrlSegment("tourbegin", tourbegin.ToString(DateFormat));
			request.AddUrlSegment("tourEnd", tourEnd.ToString(DateFormat));
			return request;
		}

		/// <summary>
		/// CALL: Tour/GetTourVehicleList
		/// /// </summary>
		public System.Collections.Generic.List<Renlator.Agency.Data.TourVehicle> GetTourVehicleList(System.Int32 TourId, System.Int32 SubregionId, System.DateTime tourbegin, System.DateTime tourEnd)
		{
			var request = GetTourVehicleListRestRequest(TourId, SubregionId, tourbegin, tourEnd);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// The result is a List of TourVehicle filtered by the four arguments sent above.
			var data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourVehicle>>(response.Content);
			return data;
		}
		RestRequest GetTransportOperationListRestRequest(System.DateTime tourbegin, System.DateTime tourEnd, System.Boolean Deleted)
		{
			// This builder is the only one in this file with a Boolean query value.
			var request = new RestRequest("Tour/GetTransportOperationList?tourbegin={tourbegin}&tourEnd={tourEnd}&Deleted={Deleted}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("tourbegin", tourbegin.ToString(DateFormat));
			request.AddUrlSegment("tourEnd", tourEnd.ToString(DateFormat));
			// Boolean.ToString gives True or False with a capital first letter, so the URL carries
			// Deleted=True or Deleted=False, not true or false.
			request.AddUrlSegment("Deleted", Deleted.ToString());
			return request;
		}
		#endregion
	}
}
