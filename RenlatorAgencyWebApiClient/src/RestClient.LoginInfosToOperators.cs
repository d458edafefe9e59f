/*
 * Exposes a set of HTTP endpoints under the Service1/, Tour/ and Reservation/ paths as typed
 * methods on the partial RestClient. Most endpoints come as a pair. A private builder creates a
 * RestRequest whose resource string holds {name} placeholders, and AddUrlSegment calls fill those
 * in, with every DateTime formatted by the shared DateFormat. A public method then executes that
 * request through the shared Client, passes any non-200 response to HandleError, and deserializes
 * the body with Json.NET into its return type. Every builder but one issues a GET;
 * GetOperatorHotelRoomList posts a JSON body. The two GetMaxTicket methods convert an untyped
 * result into a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
	public partial class RestClient
	{
		/// <summary>
		/// Builds the GET for login records filtered by user, guide, IP, MAC and two date windows,
		/// one on login time and one on logout time. All eight values are required: a null string
		/// throws NullReferenceException at its ToString() call before the request is returned, so
		/// a caller cannot leave a filter out of the URL.
		/// </summary>
		private RestSharp.RestRequest GetLoginInfoRestRequest(string userCode, string guideCode, string ip, string mac, DateTime loginBeginDate, DateTime loginEndDate, DateTime logoutBeginDate, DateTime logoutEndDate)
		{
			// Each {name} placeholder sits in the query string and is replaced by the
			// AddUrlSegment call of the same name below. The names here and in those calls must
			// match exactly, including case, so they have to be changed together.
			var request = new RestRequest("Service1/GetLoginInfo?userCode=" + "{userCode}" +  "&guideCode=" + "{guideCode}" +  "&ip=" + "{ip}" +  "&mac=" + "{mac}" +  "&loginBeginDate=" + "{loginBeginDate}" +  "&loginEndDate=" + "{loginEndDate}" +  "&logoutBeginDate=" + "{logoutBeginDate}" +  "&logoutEndDate=" + "{logoutEndDate}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("userCode", userCode.ToString());
			request.AddUrlSegment("guideCode", guideCode.ToString());
			request.AddUrlSegment("ip", ip.ToString());
			request.AddUrlSegment("mac", mac.ToString());
			// The four dates go through the shared DateFormat, so the server sees them in that
			// pattern rather than in the culture-dependent default of DateTime.ToString().
			request.AddUrlSegment("loginBeginDate", loginBeginDate.ToString(DateFormat));
			request.AddUrlSegment("loginEndDate", loginEndDate.ToString(DateFormat));
			request.AddUrlSegment("logoutBeginDate", logoutBeginDate.ToString(DateFormat));
			request.AddUrlSegment("logoutEndDate", logoutEndDate.ToString(DateFormat));
			return request;
		}

		/// <summary>
		/// Runs the request on the shared Client and returns the body as a list of LoginInfo;
		/// GetLoginInfoDto below makes the same call against a separate action that returns
		/// LoginInfoDto.
		/// </summary>
		public List<LoginInfo> GetLoginInfo(string userCode, string guideCode, string ip, string mac, DateTime loginBeginDate, DateTime loginEndDate, DateTime logoutBeginDate, DateTime logoutEndDate)
		{
			var request = GetLoginInfoRestRequest(userCode, guideCode, ip, mac, loginBeginDate, loginEndDate, logoutBeginDate, logoutEndDate);
			var response = Client.Execute(request);
			// Any status other than 200 goes to HandleError; if that call returns, the same
			// response still reaches the deserializer on the following line.
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			// Json.NET maps the JSON array onto the list; a body of JSON null yields a null list
			// rather than an empty one.
			var res = JsonConvert.DeserializeObject<List<LoginInfo>>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetLoginInfoDtoRestRequest(string userCode, string guideCode, string ip, string mac, DateTime loginBeginDate, DateTime loginEndDate, DateTime logoutBeginDate, DateTime logoutEndDate)
		{
			// Same query string and placeholder set as GetLoginInfoRestRequest; only the action
			// name differs, so the filters are sent identically for both result shapes.
			var request = new RestRequest("Service1/GetLoginInfoDto?userCode=" + "{userCode}" +  "&guideCode=" + "{guideCode}" +  "&ip=" + "{ip}" +  "&mac=" + "{mac}" +  "&loginBeginDate=" + "{loginBeginDate}" +  "&loginEndDate=" + "{loginEndDate}" +  "&logoutBeginDate=" + "{logoutBeginDate}" +  "&logoutEndDate=" + "{logoutEndDate}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("userCode", userCode.ToString());
			request.AddUrlSegment("guideCode", guideCode.ToString());
			request.AddUrlSegment("ip", ip.ToString());
			request.AddUrlSegment("mac", mac.ToString());
			request.AddUrlSegment("loginBeginDate", loginBeginDate.ToString(DateFormat));
			request.AddUrlSegment("loginEndDate", loginEndDate.ToString(DateFormat));
			request.AddUrlSegment("logoutBeginDate", logoutBeginDate.ToString(DateFormat));
			request.AddUrlSegment("logoutEndDate", logoutEndDate.ToString(DateFormat));
			return request;
		}

		public List<LoginInfoDto> GetLoginInfoDto(string userCode, string guideCode, string ip, string mac, DateTime loginBeginDate, DateTime loginEndDate, DateTime logoutBeginDate, DateTime logoutEndDate)
		{
			var request = GetLoginInfoDtoRestRequest(userCode, guideCode, ip, mac, loginBeginDate, loginEndDate, logoutBeginDate, logoutEndDate);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<LoginInfoDto>>(response.Content);
			return res;
		}

		/// <summary>
		/// date1 and date2 both go through DateFormat and are sent in the order given; the builder
		/// does not check that date1 comes before date2.
		/// </summary>
		private RestSharp.RestRequest GetLogListByActionDateRestRequest(DateTime date1, DateTime date2)
		{
			var request = new RestRequest("Service1/GetLogListByActionDate?date1=" + "{date1}" +  "&date2=" + "{date2}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("date1", date1.ToString(DateFormat));
			request.AddUrlSegment("date2", date2.ToString(DateFormat));
			return request;
		}

		public List<AgencyLog> GetLogListByActionDate(DateTime date1, DateTime date2)
		{
			var request = GetLogListByActionDateRestRequest(date1, date2);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<AgencyLog>>(response.Content);
			return res;
		}

		/// <summary>
		/// This endpoint lives under Tour/ rather than Service1/. UserCode and TableId are
		/// capitalized both in the placeholders and in the names passed to AddUrlSegment, and the
		/// query keys the server receives are exactly these strings.
		/// </summary>
		private RestSharp.RestRequest GetLogListForMailRestRequest(string UserCode, DateTime date, string tableName, int TableId)
		{
			var request = new RestRequest("Tour/GetLogListForMail?UserCode=" + "{UserCode}" +  "&date=" + "{date}" +  "&tableName=" + "{tableName}" +  "&TableId=" + "{TableId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("UserCode", UserCode.ToString());
			request.AddUrlSegment("date", date.ToString(DateFormat));
			request.AddUrlSegment("tableName", tableName.ToString());
			// TableId is written with plain int.ToString(), so 42 becomes TableId=42; DateTime is
			// the only type routed through DateFormat.
			request.AddUrlSegment("TableId", TableId.ToString());
			return request;
		}

		public List<AgencyLog> GetLogListForMail(string UserCode, DateTime date, string tableName, int TableId)
		{
			var request = GetLogListForMailRestRequest(UserCode, date, tableName, TableId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<AgencyLog>>(response.Content);
			return res;
		}

		/// <summary>
		/// Single-record lookups like this one put the integer key into recId; GetMainRegionlist
		/// below fetches the list with no query string at all.
		/// </summary>
		private RestSharp.RestRequest GetMainRegionRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetMainRegion?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		public MainRegion GetMainRegion(int recId)
		{
			var request = GetMainRegionRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			// Deserializes into a single MainRegion, so the body must be a JSON object or null,
			// not an array.
			var res = JsonConvert.DeserializeObject<MainRegion>(response.Content);
			return res;
		}

		/// <summary>
		/// With no parameters there are no AddUrlSegment calls, and the resource string is sent
		/// exactly as written.
		/// </summary>
		private RestSharp.RestRequest GetMainRegionlistRestRequest()
		{
			var request = new RestRequest("Service1/GetMainRegionlist");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<MainRegion> GetMainRegionlist()
		{
			var request = GetMainRegionlistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<MainRegion>>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetMarketRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetMarket?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		public Market GetMarket(int recId)
		{
			var request = GetMarketRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<Market>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetMarketlistRestRequest()
		{
			var request = new RestRequest("Service1/GetMarketlist");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<Market> GetMarketlist()
		{
			var request = GetMarketlistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<Market>>(response.Content);
			return res;
		}

		/// <summary>
		/// The two integer query values are formatted with int.ToString(); no range check happens
		/// here, so any int, including zero or a negative value, is sent as given.
		/// </summary>
		private RestSharp.RestRequest GetMaxTicketForTChargeRestRequest(int MaxMinType, int TourChargeId)
		{
			var request = new RestRequest("Tour/GetMaxTicketForTCharge?MaxMinType=" + "{MaxMinType}" +  "&TourChargeId=" + "{TourChargeId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("MaxMinType", MaxMinType.ToString());
			request.AddUrlSegment("TourChargeId", TourChargeId.ToString());
			return request;
		}

		public DateTime GetMaxTicketForTCharge(int MaxMinType, int TourChargeId)
		{
			// A status other than 200 OK goes to HandleError before the body reaches the date
			// conversion.
			var request = GetMaxTicketForTChargeRestRequest(MaxMinType, TourChargeId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			// Without a type argument Json.NET returns an object. Under default settings, a
			// date-like JSON string usually comes back already parsed as a boxed DateTime, and
			// JSON null comes back as null.
			var res = JsonConvert.DeserializeObject(response.Content);
			// Convert.ToDateTime accepts a boxed DateTime as it is and parses a string with the
			// current culture. A null result becomes DateTime.MinValue rather than an exception,
			// so MinValue in the result can stand for a null body.
			return Convert.ToDateTime(res);
		}

		private RestSharp.RestRequest GetMaxTicketForTshopRestRequest(int MaxMinType, int TourShopId)
		{
			var request = new RestRequest("Tour/GetMaxTicketForTshop?MaxMinType=" + "{MaxMinType}" +  "&TourShopId=" + "{TourShopId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("MaxMinType", MaxMinType.ToString());
			request.AddUrlSegment("TourShopId", TourShopId.ToString());
			return request;
		}

		/// <summary>
		/// Mirrors GetMaxTicketForTCharge but is keyed by TourShopId; the same untyped
		/// deserialization and the same null-to-MinValue conversion apply to its result.
		/// </summary>
		public DateTime GetMaxTicketForTshop(int MaxMinType, int TourShopId)
		{
			var request = GetMaxTicketForTshopRestRequest(MaxMinType, TourShopId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject(response.Content);
			return Convert.ToDateTime(res);
		}

		private RestSharp.RestRequest GetMeetingPlaceRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetMeetingPlace?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		public MeetingPlace GetMeetingPlace(int recId)
		{
			var request = GetMeetingPlaceRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<MeetingPlace>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetMeetingPlacelistRestRequest()
		{
			var request = new RestRequest("Service1/GetMeetingPlacelist");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<MeetingPlace> GetMeetingPlacelist()
		{
			var request = GetMeetingPlacelistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<MeetingPlace>>(response.Content);
			return res;
		}

		/// <summary>
		/// The action segment keeps the lowercase spelling getModelInfo exactly as written, and a
		/// null modelName throws at ToString() before the request is returned.
		/// </summary>
		private RestSharp.RestRequest getModelInfoRestRequest(string modelName)
		{
			var request = new RestRequest("Service1/getModelInfo?modelName=" + "{modelName}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("modelName", modelName.ToString());
			return request;
		}

		public List<TableInfo> getModelInfo(string modelName)
		{
			var request = getModelInfoRestRequest(modelName);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<TableInfo>>(response.Content);
			return res;
		}

		/// <summary>
		/// Although the method name carries a Service1 suffix, the resource goes to the
		/// Reservation/ path. The query key is spelled operaotrId in both the placeholder and the
		/// AddUrlSegment name, and that exact key is what the server receives.
		/// </summary>
		private RestSharp.RestRequest GetOnlyTransfersRestRequestService1(int operaotrId)
		{
			var request = new RestRequest("Reservation/GetOnlyTransfers?operaotrId=" + "{operaotrId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("operaotrId", operaotrId.ToString());
			return request;
		}

		public List<OnlyTransfer> GetOnlyTransfersService1(int operaotrId)
		{
			var request = GetOnlyTransfersRestRequestService1(operaotrId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<OnlyTransfer>>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOnlyTransferRestRequestService1(int recId)
		{
			var request = new RestRequest("Reservation/GetOnlyTransfer?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		public OnlyTransfer GetOnlyTransferService1(int recId)
		{
			var request = GetOnlyTransferRestRequestService1(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<OnlyTransfer>(response.Content);
			return res;
		}

		/// <summary>
		/// Looks up one transfer by voucher within a single operator;
		/// GetOnlyTransferByVoucherRestRequestService1 below sends the voucher alone.
		/// </summary>
		private RestSharp.RestRequest GetOperatorOnlyTransferByVoucherRestRequestService1(string Voucher, int operatorId)
		{
			var request = new RestRequest("Reservation/GetOperatorOnlyTransferByVoucher?Voucher=" + "{Voucher}" +  "&operatorId=" + "{operatorId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			// A null Voucher throws NullReferenceException at ToString() before any request is
			// sent.
			request.AddUrlSegment("Voucher", Voucher.ToString());
			request.AddUrlSegment("operatorId", operatorId.ToString());
			return request;
		}

		public OnlyTransfer GetOperatorOnlyTransferByVoucher(string Voucher, int operatorId)
		{
			var request = GetOperatorOnlyTransferByVoucherRestRequestService1(Voucher, operatorId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			// A single OnlyTransfer is deserialized here, so a body holding JSON null makes this
			// method return null.
			var res = JsonConvert.DeserializeObject<OnlyTransfer>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOnlyTransferByVoucherRestRequestService1(string Voucher)
		{
			var request = new RestRequest("Reservation/GetOnlyTransferByVoucher?Voucher=" + "{Voucher}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("Voucher", Voucher.ToString());
			return request;
		}

		public OnlyTransfer GetOnlyTransferByVoucherService1(string Voucher)
		{
			var request = GetOnlyTransferByVoucherRestRequestService1(Voucher);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<OnlyTransfer>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOperationPriceRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetOperationPrice?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		public OperationPrice GetOperationPrice(int recId)
		{
			var request = GetOperationPriceRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<OperationPrice>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOperationPricelistRestRequest()
		{
			var request = new RestRequest("Service1/GetOperationPricelist");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<OperationPrice> GetOperationPricelist()
		{
			var request = GetOperationPricelistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<OperationPrice>>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOperatorRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetOperator?recId=" + "{recId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			return request;
		}

		/// <summary>
		/// A 200 response with an empty body or JSON null deserializes to null, so a null Operator
		/// can come back without HandleError having run.
		/// </summary>
		public Operator GetOperator(int recId)
		{
			var request = GetOperatorRestRequest(recId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<Operator>(response.Content);
			return res;
		}

		/// <summary>
		/// The only POST in this group: the operator ids travel in the request body, while hotelId
		/// and beginDate stay in the query string.
		/// </summary>
		private RestSharp.RestRequest GetOperatorHotelRoomListRestRequest(List<int> operators, int hotelId, DateTime beginDate)
		{
			// The method is passed to the constructor instead of being set afterward.
			// RequestFormat and JsonSerializer are set before AddBody, which encodes the body
			// according to them.
			var request = new RestRequest("Service1/GetOperatorHotelRoomList?hotelId=" + "{hotelId}" +  "&beginDate=" + "{beginDate}", Method.POST);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			// The list is serialized by the serializer assigned above; an empty list is not
			// checked here and is sent as given.
			request.AddBody(operators);
			request.AddUrlSegment("hotelId", hotelId.ToString());
			request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
			return request;
		}

		public List<HotelRoomType> GetOperatorHotelRoomList(List<int> operators, int hotelId, DateTime beginDate)
		{
			var request = GetOperatorHotelRoomListRestRequest(operators, hotelId, beginDate);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<HotelRoomType>>(response.Content);
			return res;
		}

		/// <summary>
		/// Unlike the room list, this takes no operator filter and is a plain GET with hotelId and
		/// beginDate in the query.
		/// </summary>
		private RestSharp.RestRequest GetHotelBoardListRestRequest(int hotelId, DateTime beginDate)
		{
			var request = new RestRequest("Service1/GetHotelBoardList?hotelId=" + "{hotelId}" +  "&beginDate=" + "{beginDate}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("hotelId", hotelId.ToString());
			request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
			return request;
		}

		public List<Board> GetHotelBoardList(int hotelId, DateTime beginDate)
		{
			var request = GetHotelBoardListRestRequest(hotelId, beginDate);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<Board>>(response.Content);
			return res;
		}

		private RestSharp.RestRequest GetOperatorlistRestRequest()
		{
			var request = new RestRequest("Service1/GetOperatorlist");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<Operator> GetOperatorlist()
		{
			var request = GetOperatorlistRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<Operator>>(response.Content);
			return res;
		}

		/// <summary>
		/// Same as GetOperatorlistRestRequest but against the GetOperatorlistForTS action; both
		/// public methods deserialize into List&lt;Operator&gt;.
		/// </summary>
		private RestSharp.RestRequest GetOperatorlistForTSRestRequest()
		{
			var request = new RestRequest("Service1/GetOperatorlistForTS");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			return request;
		}

		public List<Operator> GetOperatorlistForTS()
		{
			var request = GetOperatorlistForTSRestRequest();
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<List<Operator>>(response.Content);
			return res;
		}

		/// <summary>
		/// opId is the only key for the logo lookup, and the response is read as one OperatorLogo
		/// object.
		/// </summary>
		private RestSharp.RestRequest GetOperatorLogoRestRequest(int opId)
		{
			var request = new RestRequest("Service1/GetOperatorLogo?opId=" + "{opId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("opId", opId.ToString());
			return request;
		}

		public OperatorLogo GetOperatorLogo(int opId)
		{
			var request = GetOperatorLogoRestRequest(opId);
			var response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				HandleError(response);
			var res = JsonConvert.DeserializeObject<OperatorLogo>(response.Content);
			return res;
		}

		/// <summary>
		/// Builds the flight-company logo GET with the same opId query key as the operator logo. It
		/// only returns a configured request and does not execute it.
		/// </summary>
		private RestSharp.RestRequest GetFlightCompanyLogoRestRequest(int opId)
		{
			var request = new RestRequest("Service1/GetFlightCompanyLogo?opId=" + "{opId}");
			request.Method = Method.GET;
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("opId", opId.ToString());
			return request;
		}
	}
}
