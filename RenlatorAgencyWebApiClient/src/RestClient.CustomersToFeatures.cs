/*
 * Exposes remote service operations under the Service1, Tour and Reservation paths as blocking,
 * typed methods on the partial RestClient. Each public method gets a fresh RestRequest from its
 * private builder and sends it through the shared Client member. Any response other than 200 is
 * passed to HandleError, and the raw response body is then turned into the declared return type
 * with Newtonsoft's JsonConvert. Builders fill the braced placeholders of the resource string with
 * scalar arguments, format DateTime values with the class's DateFormat member, and attach list
 * arguments as a JSON body. Apart from Client, no state is shared between calls.
 */
using RestSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Net;
using System.Xml;
using Renlator.Agency.Data;

namespace Renlator.Agency.WebApiClient 
{
	public partial class RestClient 
	{
		#region  Generated GetCustomerlist by WADL> from Service1 using Path=Service1/GetCustomerlist

		/// <summary>
		/// Builds the GET for the customer list with no arguments. A new RestRequest is created on
		/// every call, so parameters never carry over from one call to the next; the other builders
		/// in this class have the same shape.
		/// </summary>
		private RestRequest GetCustomerlistRestRequest()
		{
			// The object initializer runs after the constructor, so RequestFormat ends up as Json
			// whatever the DataFormat.Xml argument set. This only affects bodies added with
			// AddBody, because the response is parsed separately by JsonConvert.
			var request = new RestRequest("Service1/GetCustomerlist", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// A body that is the JSON literal null deserializes to null rather than to an empty list,
		/// so callers should check the result before iterating.
		/// </summary>
		public List< Customer > GetCustomerlist()
		{
			// Create rest request
			var request = GetCustomerlistRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			// Only 200 counts as success here, so 201, 204 and every other code go to HandleError.
			// If HandleError returns instead of throwing, execution still reaches the
			// deserialization below with the error body as input.
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			// Parsing runs through Newtonsoft directly on the raw Content string. Field mapping
			// therefore follows Newtonsoft's rules and any attributes on Customer, not RestSharp's
			// own deserializer.
			var conversion = JsonConvert.DeserializeObject<List< Customer >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetCustomerShoppingList by WADL> from Tour using Path=Tour/GetCustomerShoppingList

		/// <summary>
		/// Same shape as the customer-list builder, but on the Tour path. With no arguments,
		/// nothing is substituted into the URL.
		/// </summary>
		private RestRequest GetCustomerShoppingListRestRequest()
		{
			var request = new RestRequest("Tour/GetCustomerShoppingList", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// Returns every shopping record the Tour endpoint sends, with no filtering on the client
		/// side. GetCustomerShoppingListByTicShopCusId below returns the same element type for a
		/// single id.
		/// </summary>
		public List< CustomerShopping > GetCustomerShoppingList()
		{
			// Create rest request
			var request = GetCustomerShoppingListRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< CustomerShopping >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetCustomerShoppingListByTicShopCusId by WADL> from Tour using Path=Tour/GetCustomerShoppingListByTicShopCusId

		private RestRequest GetCustomerShoppingListByTicShopCusIdRestRequest(int TicShopCusId)
		{
			// The placeholder sits inside the query string, and AddUrlSegment replaces
			// {TicShopCusId} by name. With TicShopCusId = 42 the resource becomes
			// Tour/GetCustomerShoppingListByTicShopCusId?TicShopCusId=42.
			var request = new RestRequest("Tour/GetCustomerShoppingListByTicShopCusId?TicShopCusId={TicShopCusId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("TicShopCusId", TicShopCusId.ToString());

			return request;
		}
		
		/// <summary>
		/// Differs from GetCustomerShoppingList only in the id it sends. The response is still
		/// parsed as a list, so zero, one or many matches all arrive the same way.
		/// </summary>
		public List< CustomerShopping > GetCustomerShoppingListByTicShopCusId(int TicShopCusId)
		{
			// Create rest request
			var request = GetCustomerShoppingListByTicShopCusIdRestRequest(TicShopCusId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< CustomerShopping >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetCustomerTicket by WADL> from Tour using Path=Tour/GetCustomerTicket

		/// <summary>
		/// Takes nine filters, and every one is mapped to a query placeholder. No overload here
		/// leaves a filter out, so callers must supply a value for each.
		/// </summary>
		private RestRequest GetCustomerTicketRestRequest(int tourId,int subRegionId,int subRegionGrp,int tourGrp,DateTime saleBegindate,DateTime saleEndDate,DateTime tourDateBegin,DateTime tourDateEnd,string iptaller)
		{
			// Each placeholder name must match its AddUrlSegment name exactly, including case
			// (saleBegindate next to saleEndDate). A mismatched name would leave its placeholder
			// unfilled.
			var request = new RestRequest("Tour/GetCustomerTicket?tourId={tourId}&subRegionId={subRegionId}&subRegionGrp={subRegionGrp}&tourGrp={tourGrp}&saleBegindate={saleBegindate}&saleEndDate={saleEndDate}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&iptaller={iptaller}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("tourId", tourId.ToString());
			request.AddUrlSegment("subRegionId", subRegionId.ToString());
			request.AddUrlSegment("subRegionGrp", subRegionGrp.ToString());
			request.AddUrlSegment("tourGrp", tourGrp.ToString());
			// All four dates go through the same DateFormat member, so the server has to parse
			// that one pattern. The time of day survives only if DateFormat includes it.
			request.AddUrlSegment("saleBegindate", saleBegindate.ToString(DateFormat));
			request.AddUrlSegment("saleEndDate", saleEndDate.ToString(DateFormat));
			request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
			request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
			// iptaller is a string, so a null argument throws NullReferenceException on this
			// ToString call before any request is sent. An empty string gives an empty query
			// value.
			request.AddUrlSegment("iptaller", iptaller.ToString());

			return request;
		}
		
		/// <summary>
		/// The result elements are TourCustomerRep, not Customer, so the JSON shape expected here
		/// differs from GetCustomerlist.
		/// </summary>
		public List< TourCustomerRep > GetCustomerTicket(int tourId,int subRegionId,int subRegionGrp,int tourGrp,DateTime saleBegindate,DateTime saleEndDate,DateTime tourDateBegin,DateTime tourDateEnd,string iptaller)
		{
			// Create rest request
			var request = GetCustomerTicketRestRequest(tourId,subRegionId,subRegionGrp,tourGrp,saleBegindate,saleEndDate,tourDateBegin,tourDateEnd,iptaller);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< TourCustomerRep >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDalyDetail by WADL> from Reservation using Path=Reservation/GetDalyDetail

		/// <summary>
		/// Uses both ways of sending data: the three ids go in the query string, while oDetail
		/// becomes the JSON body of a POST.
		/// </summary>
		private RestRequest GetDalyDetailRestRequest(List< ResDailyDetail > oDetail,int operatorId,int hotelId,int reservationDetailId)
		{
			var request = new RestRequest("Reservation/GetDalyDetail?operatorId={operatorId}&hotelId={hotelId}&reservationDetailId={reservationDetailId}", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("operatorId", operatorId.ToString());
			request.AddUrlSegment("hotelId", hotelId.ToString());
			request.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());

			// AddBody encodes oDetail as JSON here because RequestFormat was set to Json in the
			// initializer above.
			request.AddBody(oDetail); // Add body

			return request;
		}
		
		/// <summary>
		/// Sends ResDailyDetail items and gets PriceListDetail items back. The size of the returned
		/// list is whatever the server sends and need not match the count of oDetail.
		/// </summary>
		public List< PriceListDetail > GetDalyDetail(List< ResDailyDetail > oDetail,int operatorId,int hotelId,int reservationDetailId)
		{
			// Create rest request
			var request = GetDalyDetailRestRequest(oDetail,operatorId,hotelId,reservationDetailId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< PriceListDetail >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDalyDetailByDetailId by WADL> from Service1 using Path=Service1/GetDalyDetailByDetailId

		/// <summary>
		/// A single GET keyed by DetailId. It returns ResDailyDetail records, the same element type
		/// that GetDalyDetail takes as its body.
		/// </summary>
		private RestRequest GetDalyDetailByDetailIdRestRequest(int DetailId)
		{
			var request = new RestRequest("Service1/GetDalyDetailByDetailId?DetailId={DetailId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("DetailId", DetailId.ToString());

			return request;
		}
		
		public List< ResDailyDetail > GetDalyDetailByDetailId(int DetailId)
		{
			// Create rest request
			var request = GetDalyDetailByDetailIdRestRequest(DetailId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ResDailyDetail >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDeletableTicket by WADL> from Tour using Path=Tour/GetDeletableTicket

		/// <summary>
		/// A POST with no body: both arguments travel in the query string, and oTicket is an int
		/// rather than a ticket object.
		/// </summary>
		private RestRequest GetDeletableTicketRestRequest(int oTicket,bool lookAll)
		{
			// In the resource string lookAll comes before oTicket, which is the reverse of the
			// AddUrlSegment calls below. Substitution is by name, so the order of those calls does
			// not matter.
			var request = new RestRequest("Tour/GetDeletableTicket?lookAll={lookAll}&oTicket={oTicket}", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("oTicket", oTicket.ToString());
			// bool.ToString gives "True" or "False" with a capital letter, so lookAll = true
			// yields lookAll=True in the query.
			request.AddUrlSegment("lookAll", lookAll.ToString());

			return request;
		}
		
		public List< CanDeletedInfo > GetDeletableTicket(int oTicket,bool lookAll)
		{
			// Create rest request
			var request = GetDeletableTicketRestRequest(oTicket,lookAll);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< CanDeletedInfo >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDeletableTicketCharge by WADL> from Tour using Path=Tour/GetDeletableTicketCharge

		/// <summary>
		/// The charge ids go in the JSON body rather than the URL, so the list can be any length
		/// without lengthening the query string.
		/// </summary>
		private RestRequest GetDeletableTicketChargeRestRequest(List< int > oChargeListId,bool lookAll)
		{
			var request = new RestRequest("Tour/GetDeletableTicketCharge?lookAll={lookAll}", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("lookAll", lookAll.ToString());

			request.AddBody(oChargeListId); // Add body

			return request;
		}
		
		public List< CanDeletedInfo > GetDeletableTicketCharge(List< int > oChargeListId,bool lookAll)
		{
			// Create rest request
			var request = GetDeletableTicketChargeRestRequest(oChargeListId,lookAll);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< CanDeletedInfo >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDeletableTicketCustomer by WADL> from Tour using Path=Tour/GetDeletableTicketCustomer

		private RestRequest GetDeletableTicketCustomerRestRequest(List< TicketCustomer > oCustomerList,bool lookAll)
		{
			var request = new RestRequest("Tour/GetDeletableTicketCustomer?lookAll={lookAll}", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("lookAll", lookAll.ToString());

			request.AddBody(oCustomerList); // Add body

			return request;
		}
		
		/// <summary>
		/// Same flow as GetDeletableTicketCharge, but the body carries whole TicketCustomer objects
		/// instead of ids.
		/// </summary>
		public List< CanDeletedInfo > GetDeletableTicketCustomer(List< TicketCustomer > oCustomerList,bool lookAll)
		{
			// Create rest request
			var request = GetDeletableTicketCustomerRestRequest(oCustomerList,lookAll);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< CanDeletedInfo >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDeletableTicketShop by WADL> from Tour using Path=Tour/GetDeletableTicketShop

		private RestRequest GetDeletableTicketShopRestRequest(List< TicketShop > oShopList,bool lookAll)
		{
			var request = new RestRequest("Tour/GetDeletableTicketShop?lookAll={lookAll}", Method.POST, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("lookAll", lookAll.ToString());

			request.AddBody(oShopList); // Add body

			return request;
		}
		
		/// <summary>
		/// Unlike the other GetDeletable methods, this one returns plain strings rather than
		/// CanDeletedInfo objects, so the response body must be a JSON array of strings.
		/// </summary>
		public List< string > GetDeletableTicketShop(List< TicketShop > oShopList,bool lookAll)
		{
			// Create rest request
			var request = GetDeletableTicketShopRestRequest(oShopList,lookAll);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< string >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDeleteInfoList by WADL> from Service1 using Path=Service1/GetDeleteInfoList

		private RestRequest GetDeleteInfoListRestRequest(DateTime beginDate,DateTime endDate)
		{
			// Both bounds are formatted with DateFormat. Whether the range includes endDate is
			// decided by the server, not by this code.
			var request = new RestRequest("Service1/GetDeleteInfoList?beginDate={beginDate}&endDate={endDate}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
			request.AddUrlSegment("endDate", endDate.ToString(DateFormat));

			return request;
		}
		
		public List< DeleteInfo > GetDeleteInfoList(DateTime beginDate,DateTime endDate)
		{
			// Create rest request
			var request = GetDeleteInfoListRestRequest(beginDate,endDate);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< DeleteInfo >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDriver by WADL> from Service1 using Path=Service1/GetDriver

		private RestRequest GetDriverRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetDriver?recId={recId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("recId", recId.ToString());

			return request;
		}
		
		/// <summary>
		/// Deserializes a single Driver rather than a list. If the body is the JSON literal null
		/// with status 200, the caller receives null.
		/// </summary>
		public Driver GetDriver(int recId)
		{
			// Create rest request
			var request = GetDriverRestRequest(recId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<Driver>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetDriverlist by WADL> from Service1 using Path=Service1/GetDriverlist

		private RestRequest GetDriverlistRestRequest()
		{
			var request = new RestRequest("Service1/GetDriverlist", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// Returns the unfiltered driver list; GetDriver fetches one record by recId instead.
		/// </summary>
		public List< Driver > GetDriverlist()
		{
			// Create rest request
			var request = GetDriverlistRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< Driver >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetErrorSetting by WADL> from Service1 using Path=Service1/GetErrorSetting

		private RestRequest GetErrorSettingRestRequest()
		{
			var request = new RestRequest("Service1/GetErrorSetting", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// Takes no arguments and returns one ErrorSetting object parsed from the whole body.
		/// </summary>
		public ErrorSetting GetErrorSetting()
		{
			// Create rest request
			var request = GetErrorSettingRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<ErrorSetting>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExchangeRate by WADL> from Service1 using Path=Service1/GetExchangeRate

		private RestRequest GetExchangeRateRestRequest(DateTime RateDate,int CurrencyId)
		{
			// RateDate is formatted with DateFormat and CurrencyId is sent as a plain integer, so
			// with CurrencyId = 3 the query ends in &CurrencyId=3.
			var request = new RestRequest("Service1/GetExchangeRate?RateDate={RateDate}&CurrencyId={CurrencyId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("RateDate", RateDate.ToString(DateFormat));
			request.AddUrlSegment("CurrencyId", CurrencyId.ToString());

			return request;
		}
		
		/// <summary>
		/// Returns a single ExchangeRate, while the by-bank, by-days and by-first-day variants
		/// below all return lists.
		/// </summary>
		public ExchangeRate GetExchangeRate(DateTime RateDate,int CurrencyId)
		{
			// Create rest request
			var request = GetExchangeRateRestRequest(RateDate,CurrencyId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<ExchangeRate>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExchangeRatebyBank by WADL> from Service1 using Path=Service1/GetExchangeRatebyBank

		/// <summary>
		/// Takes the bank first and the date second, the reverse of GetExchangeRate's
		/// date-then-currency order.
		/// </summary>
		private RestRequest GetExchangeRatebyBankRestRequest(int BankId,DateTime ExchangeDate)
		{
			var request = new RestRequest("Service1/GetExchangeRatebyBank?BankId={BankId}&ExchangeDate={ExchangeDate}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("BankId", BankId.ToString());
			request.AddUrlSegment("ExchangeDate", ExchangeDate.ToString(DateFormat));

			return request;
		}
		
		public List< ExchangeRate > GetExchangeRatebyBank(int BankId,DateTime ExchangeDate)
		{
			// Create rest request
			var request = GetExchangeRatebyBankRestRequest(BankId,ExchangeDate);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ExchangeRate >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExchangeRateByDays by WADL> from Service1 using Path=Service1/GetExchangeRateByDays

		/// <summary>
		/// This builder's name ends in Request rather than RestRequest like the others. It builds a
		/// PUT that carries daycount as the body.
		/// </summary>
		private RestRequest GetExchangeRateByDaysRequest(int BankId,List< byte > daycount)
		{
			var request = new RestRequest("Service1/GetExchangeRateByDays?BankId={BankId}", Method.PUT, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("BankId", BankId.ToString());
			// Each entry of daycount is a byte, so its values are limited to 0 through 255. The
			// body and the URL segment are independent, so the order of these two calls does not
			// change the request.
			request.AddBody(daycount); // Add body

			return request;
		}
		
		/// <summary>
		/// The only PUT in this group. Its response list is checked and parsed the same way as the
		/// GET variants.
		/// </summary>
		public List< ExchangeRate > GetExchangeRateByDays(int BankId,List< byte > daycount)
		{
			// Create rest request
			var request = GetExchangeRateByDaysRequest(BankId,daycount);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ExchangeRate >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExchangeRateByFirstDay by WADL> from Service1 using Path=Service1/GetExchangeRateByFirstDay

		private RestRequest GetExchangeRateByFirstDayRestRequest(int bankId,DateTime curDay)
		{
			// The placeholder here is the lower-case bankId, and it must match the AddUrlSegment
			// name below; the neighbouring builders use BankId.
			var request = new RestRequest("Service1/GetExchangeRateByFirstDay?bankId={bankId}&curDay={curDay}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("bankId", bankId.ToString());
			request.AddUrlSegment("curDay", curDay.ToString(DateFormat));

			return request;
		}
		
		public List< ExchangeRate > GetExchangeRateByFirstDay(int bankId,DateTime curDay)
		{
			// Create rest request
			var request = GetExchangeRateByFirstDayRestRequest(bankId,curDay);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ExchangeRate >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExchangeRatelist by WADL> from Service1 using Path=Service1/GetExchangeRatelist

		private RestRequest GetExchangeRatelistRestRequest()
		{
			var request = new RestRequest("Service1/GetExchangeRatelist", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// Returns every rate the endpoint sends, with no bank or date filter applied on the
		/// client.
		/// </summary>
		public List< ExchangeRate > GetExchangeRatelist()
		{
			// Create rest request
			var request = GetExchangeRatelistRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ExchangeRate >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExcludeHotelList by WADL> from Service1 using Path=Service1/GetExcludeHotelList

		private RestRequest GetExcludeHotelListRestRequest(int operatorId)
		{
			// operatorId is sent as a plain integer, and a negative value keeps its minus sign, so
			// -1 gives operatorId=-1.
			var request = new RestRequest("Service1/GetExcludeHotelList?operatorId={operatorId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("operatorId", operatorId.ToString());

			return request;
		}
		
		/// <summary>
		/// Returns strings rather than hotel objects; the list holds whatever the server puts in
		/// its JSON array.
		/// </summary>
		public List< string > GetExcludeHotelList(int operatorId)
		{
			// Create rest request
			var request = GetExcludeHotelListRestRequest(operatorId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< string >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExtraPrice by WADL> from Service1 using Path=Service1/GetExtraPrice

		private RestRequest GetExtraPriceRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetExtraPrice?recId={recId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("recId", recId.ToString());

			return request;
		}
		
		/// <summary>
		/// Fetches a single ExtraPrice by recId; GetExtraPricelist below returns the full list.
		/// </summary>
		public ExtraPrice GetExtraPrice(int recId)
		{
			// Create rest request
			var request = GetExtraPriceRestRequest(recId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<ExtraPrice>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetExtraPricelist by WADL> from Service1 using Path=Service1/GetExtraPricelist

		private RestRequest GetExtraPricelistRestRequest()
		{
			var request = new RestRequest("Service1/GetExtraPricelist", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		public List< ExtraPrice > GetExtraPricelist()
		{
			// Create rest request
			var request = GetExtraPricelistRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<List< ExtraPrice >>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetFeature by WADL> from Service1 using Path=Service1/GetFeature

		private RestRequest GetFeatureRestRequest(int recId)
		{
			var request = new RestRequest("Service1/GetFeature?recId={recId}", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			// Set variables in URL
			request.AddUrlSegment("recId", recId.ToString());

			return request;
		}
		
		/// <summary>
		/// GetFeature and GetFeatureList form the same single-versus-list pair as GetDriver and
		/// GetExtraPrice, keyed by recId in the same way.
		/// </summary>
		public Feature GetFeature(int recId)
		{
			// Create rest request
			var request = GetFeatureRestRequest(recId);
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			var conversion = JsonConvert.DeserializeObject<Feature>(response.Content);

			return conversion;				
		}					
		#endregion
		
		#region  Generated GetFeatureList by WADL> from Service1 using Path=Service1/GetFeatureList

		private RestRequest GetFeatureListRestRequest()
		{
			var request = new RestRequest("Service1/GetFeatureList", Method.GET, DataFormat.Xml) { RequestFormat = DataFormat.Json, JsonSerializer = new JsonSerializer() };
			
			return request;
		}
		
		/// <summary>
		/// Like every public method here, this call blocks the calling thread while Client.Execute
		/// runs.
		/// </summary>
		public List< Feature > GetFeatureList()
		{
			// Create rest request
			var request = GetFeatureListRestRequest();
			
			// Run rest request, getting back the rest response

				var response = Client.Execute(request);
			
			if (response.StatusCode != HttpStatusCode.OK)
				HandleError(response);

			// A JSON array with no elements deserializes to an empty List<Feature>, not to null.
			var conversion = JsonConvert.DeserializeObject<List< Feature >>(response.Content);

			return conversion;				
		}					
		#endregion
	}
}
