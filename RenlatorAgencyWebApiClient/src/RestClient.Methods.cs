/*
 * Wraps remote report, reservation and service endpoints as typed, synchronous calls on one shared
 * RestSharp client. Each endpoint has a private builder that creates a RestRequest from a resource
 * template. AddUrlSegment fills the template's {name} placeholders, and list or object arguments
 * go into a JSON body. A public method then executes that request through Client. Most public
 * methods pass non-200 responses to HandleError and then deserialize the body with Newtonsoft.Json
 * into the declared type; SetCustomerRemark and checkPrice parse the body as a boolean instead.
 * Client and DateFormat must be set before any call.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using RestSharp.Serializers;

namespace Renlator.Agency.WebApiClient
{

    /// <summary>
    /// RestClient
    /// </summary>
    
    public partial class RestClient
    {
        /// <summary>
        /// Every public method executes through this instance, so it must be assigned, with its
        /// base URL, before the first call. The resource paths below, such as Report/... and
        /// Service2/..., are relative and are joined to that base. If it is left null, each call
        /// throws NullReferenceException at Execute.
        /// </summary>
        public RestSharp.RestClient Client;
        /// <summary>
        /// Format string handed to DateTime.ToString for every date placeholder. A pattern like
        /// yyyy-MM-dd puts a four-digit year, then month and day, into the URL. If it is left null,
        /// ToString falls back to the general format of the current culture, which includes the
        /// time and culture-specific separators.
        /// </summary>
        public string DateFormat;


		/// <summary>
		/// Builds a POST whose query values come from placeholders and whose body is the customer
		/// id list. For RecId 5, OnlyTr true and flightId 0, the resource becomes
		/// Report/SeperateLines?RecId=5&amp;OnlyTr=True&amp;flightId=0, because bool.ToString gives
		/// capitalised True or False.
		/// </summary>
		private RestRequest SeperateLinesRestRequest(int RecId, List<int> ResDetailCustomerId, bool OnlyTr, int flightId)
		{
			var request = new RestRequest("Report/SeperateLines?RecId={RecId}&OnlyTr={OnlyTr}&flightId={flightId}", Method.POST, DataFormat.Xml);
			// Replaces the XML format given to the constructor with JSON. This must come before
			// AddBody, because AddBody picks the JSON or XML serializer from RequestFormat at the
			// moment it is called; moving AddBody above this line would send the list as XML.
			request.RequestFormat = DataFormat.Json;
			// AddBody's JSON path serializes the body with the serializer set on this property.
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("RecId", RecId.ToString());
			// Interleaving AddBody with the segment calls has no effect on the URL: segments only
			// fill placeholders, and the body is held separately until Execute.
			request.AddBody(ResDetailCustomerId);
			request.AddUrlSegment("OnlyTr", OnlyTr.ToString());
			request.AddUrlSegment("flightId", flightId.ToString());
			return request;
		}

		/// <summary>
		/// Sends the request and deserializes the body into a returnMessage.
		/// </summary>
		public Renlator.Agency.Framework.returnMessage SeperateLines(int RecId, List<int> ResDetailCustomerId, bool OnlyTr, int flightId)
		{
			var request = SeperateLinesRestRequest(RecId, ResDetailCustomerId, OnlyTr, flightId);
			IRestResponse response = Client.Execute(request);
			// Only status 200 counts as success, so 201, 204 and every error code are handed to
			// HandleError; the deserialization below runs only once that call returns.
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			// An empty response body deserializes to null rather than to an empty returnMessage,
			// so callers should check the result.
			Renlator.Agency.Framework.returnMessage returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// The remark text travels in the query string of a GET, not in a body. remark.ToString()
		/// throws NullReferenceException when remark is null, so callers must pass at least an
		/// empty string.
		/// </summary>
		private RestRequest SetCustomerRemarkRestRequest(string remark, int RecId)
		{
			var request = new RestRequest("Report/SetCustomerRemark?remark={remark}&RecId={RecId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("remark", remark.ToString());
			request.AddUrlSegment("RecId", RecId.ToString());
			return request;
		}

		/// <summary>
		/// The result is Convert.ToBoolean of the raw body, with no status check or HandleError
		/// step. A body of true or false in any letter case parses, and a null body gives false.
		/// Any other text, such as an error page or a JSON-quoted "true", throws FormatException.
		/// </summary>
		public bool SetCustomerRemark(string remark, int RecId)
		{
			var request = SetCustomerRemarkRestRequest(remark, RecId);
			IRestResponse response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
		}


		/// <summary>
		/// Both date bounds are formatted with DateFormat. The three string filters are placed as
		/// given, and each throws NullReferenceException through ToString when null.
		/// </summary>
		private RestRequest ShopComExcelRestRequest(DateTime tdBegin, DateTime tdEnd, string TourId, string ShopId, string selltype)
		{
			var request = new RestRequest("Report/ShopComExcel?tdBegin={tdBegin}&tdEnd={tdEnd}&TourId={TourId}&ShopId={ShopId}&selltype={selltype}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("tdBegin", tdBegin.ToString(DateFormat));
			request.AddUrlSegment("tdEnd", tdEnd.ToString(DateFormat));
			request.AddUrlSegment("TourId", TourId.ToString());
			request.AddUrlSegment("ShopId", ShopId.ToString());
			request.AddUrlSegment("selltype", selltype.ToString());
			return request;
		}

		/// <summary>
		/// Returns the deserialized ShopComRep list after the 200 check. A body of [] gives an
		/// empty list, while an empty body gives null.
		/// </summary>
		public List<Renlator.Agency.Data.ShopComRep> ShopComExcel(DateTime tdBegin, DateTime tdEnd, string TourId, string ShopId, string selltype)
		{
			var request = ShopComExcelRestRequest(tdBegin, tdEnd, TourId, ShopId, selltype);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.ShopComRep> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ShopComRep>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Sends a PUT with the detail id list as the JSON body, and the remark, both flags and the
		/// user code as query placeholders. AddBody is the first call here but still runs after the
		/// RequestFormat override, so ids 3 and 7 are sent as the JSON array [3,7].
		/// </summary>
		private RestRequest UpdateReservationDetailRemarkRestRequest(List<int> DetailId, string Remark, bool Only, bool Arr, string UserCode)
		{
			var request = new RestRequest("Report/UpdateReservationDetailRemark?Remark={Remark}&Only={Only}&Arr={Arr}&UserCode={UserCode}", Method.PUT, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddBody(DetailId);
			request.AddUrlSegment("Remark", Remark.ToString());
			request.AddUrlSegment("Only", Only.ToString());
			request.AddUrlSegment("Arr", Arr.ToString());
			request.AddUrlSegment("UserCode", UserCode.ToString());
			return request;
		}

		/// <summary>
		/// Follows the same status-check and deserialization path as SeperateLines, returning the
		/// server's returnMessage.
		/// </summary>
		public Renlator.Agency.Framework.returnMessage UpdateReservationDetailRemark(List<int> DetailId, string Remark, bool Only, bool Arr, string UserCode)
		{
			var request = UpdateReservationDetailRemarkRestRequest(DetailId, Remark, Only, Arr, UserCode);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Framework.returnMessage returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// The resource lives under Reservation rather than Report or Service2. Phone is passed to
		/// AddUrlSegment directly, without the ToString call the other string arguments in this
		/// file go through.
		/// </summary>
		private RestRequest UpdateCustomerPhoneNumberRestRequest(int RecId, bool OnlyTransfer, string Phone)
		{
			var request = new RestRequest("Reservation/UpdateCustomerPhoneNumber?RecId={RecId}&OnlyTransfer={OnlyTransfer}&Phone={Phone}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("RecId", RecId.ToString());
			request.AddUrlSegment("OnlyTransfer", OnlyTransfer.ToString());
			request.AddUrlSegment("Phone", Phone);
			return request;
		}

		/// <summary>
		/// Sends the change as a GET and returns the server's returnMessage after the usual 200
		/// check.
		/// </summary>
		public Renlator.Agency.Framework.returnMessage UpdateCustomerPhoneNumber(int RecId, bool OnlyTransfer, string Phone)
		{
			var request = UpdateCustomerPhoneNumberRestRequest(RecId, OnlyTransfer, Phone);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Framework.returnMessage returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Each child's date goes into the JSON body and is written by RestSharp's JsonSerializer,
		/// not with DateFormat. Only checkinDate uses DateFormat, so the two date styles can
		/// differ. pax is a byte, so the query value always lies between 0 and 255.
		/// </summary>
		private RestRequest CheckChildAgeRestRequest(int contractRoomTypeId, byte pax, List<DateTime> childs, DateTime checkinDate)
		{
			var request = new RestRequest("Service2/CheckChildAge?contractRoomTypeId={contractRoomTypeId}&pax={pax}&checkinDate={checkinDate}", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("contractRoomTypeId", contractRoomTypeId.ToString());
			request.AddUrlSegment("pax", pax.ToString());
			request.AddBody(childs);
			request.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
			return request;
		}

		/// <summary>
		/// Deserializes the body as a JSON array of integers; a body such as [4,9] gives a
		/// two-element list.
		/// </summary>
		public List<int> CheckChildAge(int contractRoomTypeId, byte pax, List<DateTime> childs, DateTime checkinDate)
		{
			var request = CheckChildAgeRestRequest(contractRoomTypeId, pax, childs, checkinDate);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<int> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Eight scalar arguments go into the query and ChildAges into the body. Child and
		/// ChildAges are sent independently, so the count in the query and the number of ages in
		/// the body are not tied together in this method. Both flight dates are formatted with
		/// DateFormat.
		/// </summary>
		private RestRequest CheckFligthsRestRequest(int OperatorId, DateTime DepFlightDate, int DepAirPortId, DateTime ArrFlightDate, int ArrAirPortId, int Adult, int Child, List<int> ChildAges, bool UseOwnFlight)
		{
			var request = new RestRequest("Service2/CheckFligths?OperatorId={OperatorId}&DepFlightDate={DepFlightDate}&DepAirPortId={DepAirPortId}&ArrFlightDate={ArrFlightDate}&ArrAirPortId={ArrAirPortId}&Adult={Adult}&Child={Child}&UseOwnFlight={UseOwnFlight}", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("OperatorId", OperatorId.ToString());
			request.AddUrlSegment("DepFlightDate", DepFlightDate.ToString(DateFormat));
			request.AddUrlSegment("DepAirPortId", DepAirPortId.ToString());
			request.AddUrlSegment("ArrFlightDate", ArrFlightDate.ToString(DateFormat));
			request.AddUrlSegment("ArrAirPortId", ArrAirPortId.ToString());
			request.AddUrlSegment("Adult", Adult.ToString());
			request.AddUrlSegment("Child", Child.ToString());
			request.AddUrlSegment("UseOwnFlight", UseOwnFlight.ToString());
			// AddBody comes after all the segments here; as in the other builders, only its
			// position after the RequestFormat line matters.
			request.AddBody(ChildAges);
			return request;
		}

		/// <summary>
		/// Returns the WebFlightInfo list after the usual 200 check and HandleError step.
		/// </summary>
		public List<Renlator.Agency.Data.WebFlightInfo> CheckFligths(int OperatorId, DateTime DepFlightDate, int DepAirPortId, DateTime ArrFlightDate, int ArrAirPortId, int Adult, int Child, List<int> ChildAges, bool UseOwnFlight)
		{
			var request = CheckFligthsRestRequest(OperatorId, DepFlightDate, DepAirPortId, ArrFlightDate, ArrAirPortId, Adult, Child, ChildAges, UseOwnFlight);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebFlightInfo> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebFlightInfo>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Uses the same route and date query as CheckFligths, minus the passenger counts and
		/// ChildAges. It is still a POST, but AddBody is never called.
		/// </summary>
		private RestRequest CheckFligthDatesRestRequest(int OperatorId, DateTime DepFlightDate, int DepAirPortId, DateTime ArrFlightDate, int ArrAirPortId, bool UseOwnFlight)
		{
			var request = new RestRequest("Service2/CheckFligthDates?OperatorId={OperatorId}&DepFlightDate={DepFlightDate}&DepAirPortId={DepAirPortId}&ArrFlightDate={ArrFlightDate}&ArrAirPortId={ArrAirPortId}&UseOwnFlight={UseOwnFlight}", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("OperatorId", OperatorId.ToString());
			request.AddUrlSegment("DepFlightDate", DepFlightDate.ToString(DateFormat));
			request.AddUrlSegment("DepAirPortId", DepAirPortId.ToString());
			request.AddUrlSegment("ArrFlightDate", ArrFlightDate.ToString(DateFormat));
			request.AddUrlSegment("ArrAirPortId", ArrAirPortId.ToString());
			request.AddUrlSegment("UseOwnFlight", UseOwnFlight.ToString());
			return request;
		}

		/// <summary>
		/// Returns one WebFlightDate per element of the returned JSON array.
		/// </summary>
		public List<Renlator.Agency.Data.WebFlightDate> CheckFligthDates(int OperatorId, DateTime DepFlightDate, int DepAirPortId, DateTime ArrFlightDate, int ArrAirPortId, bool UseOwnFlight)
		{
			var request = CheckFligthDatesRestRequest(OperatorId, DepFlightDate, DepAirPortId, ArrFlightDate, ArrAirPortId, UseOwnFlight);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebFlightDate> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebFlightDate>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Serializes the whole WebReservation into the JSON body and uses no URL placeholders, so
		/// every value the server reads must already be set on oReservation.
		/// </summary>
		private RestRequest checkPriceRestRequest(Renlator.Agency.Data.WebReservation oReservation)
		{
			var request = new RestRequest("Service2/checkPrice", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddBody(oReservation);
			return request;
		}

		/// <summary>
		/// Like SetCustomerRemark, parses the raw body with Convert.ToBoolean and never calls
		/// HandleError. A non-200 response whose body is not a boolean therefore throws
		/// FormatException here.
		/// </summary>
		public bool checkPrice(Renlator.Agency.Data.WebReservation oReservation)
		{
			var request = checkPriceRestRequest(oReservation);
			IRestResponse response = Client.Execute(request);
			return Convert.ToBoolean(response.Content);
		}


		/// <summary>
		/// Sends a DELETE with the package id only in the query and no body.
		/// </summary>
		private RestRequest DeleteFlightPackageRestRequest(int FlightPackageId)
		{
			var request = new RestRequest("Service2/DeleteFlightPackage?FlightPackageId={FlightPackageId}", Method.DELETE, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("FlightPackageId", FlightPackageId.ToString());
			return request;
		}

		/// <summary>
		/// Returns the server's returnMessage once the status is 200 or HandleError has returned.
		/// </summary>
		public Renlator.Agency.Framework.returnMessage DeleteFlightPackage(int FlightPackageId)
		{
			var request = DeleteFlightPackageRestRequest(FlightPackageId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Framework.returnMessage returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Sends a DELETE keyed by the insurance id alone, in the same shape as
		/// DeleteFlightPackageRestRequest.
		/// </summary>
		private RestRequest DeleteInsurancePackagesRestRequest(int InsuranceId)
		{
			var request = new RestRequest("Service2/DeleteInsurancePackages?InsuranceId={InsuranceId}", Method.DELETE, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("InsuranceId", InsuranceId.ToString());
			return request;
		}

		/// <summary>
		/// Returns the server's returnMessage after the usual status check.
		/// </summary>
		public Renlator.Agency.Framework.returnMessage DeleteInsurancePackages(int InsuranceId)
		{
			var request = DeleteInsurancePackagesRestRequest(InsuranceId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Framework.returnMessage returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// The ByWeb suffix is only on the client method names; the resource requested is
		/// Service2/GetAccommodationType.
		/// </summary>
		private RestRequest GetAccommodationTypeRestRequestByWeb(int contractRoomTypeId)
		{
			var request = new RestRequest("Service2/GetAccommodationType?contractRoomTypeId={contractRoomTypeId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("contractRoomTypeId", contractRoomTypeId.ToString());
			return request;
		}

		/// <summary>
		/// Returns the WebAccommodationType list for one contract room type id.
		/// </summary>
		public List<Renlator.Agency.Data.WebAccommodationType> GetAccommodationTypeByWeb(int contractRoomTypeId)
		{
			var request = GetAccommodationTypeRestRequestByWeb(contractRoomTypeId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebAccommodationType> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebAccommodationType>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// All nineteen placeholders go into the query of a GET. The nine DateTime arguments,
		/// including the payment and fiche bounds, are formatted with DateFormat, and because
		/// DateTime is a value type none of them can be left out. DateTime.MinValue is still sent,
		/// formatted as year 1. The four string arguments throw NullReferenceException through
		/// ToString when null.
		/// </summary>
		private RestRequest GetAccProcessRestRequest(int operatorId, DateTime CheckinBeginDate, DateTime CheckinEndDate, DateTime CheckOutBeginDate, DateTime CheckOutEndDate, string Voucher, int HotelId, int currencyId, int PageStartIndex, int PageSize, string OrderColumn, string DescAsc, bool confirme, string isThereEb, DateTime payDateBegin, DateTime payDateEnd, DateTime payDate, DateTime beginFicheDate, DateTime endFicheDate)
		{
			var request = new RestRequest("Service2/GetAccProcess?operatorId={operatorId}&CheckinBeginDate={CheckinBeginDate}&CheckinEndDate={CheckinEndDate}&CheckOutBeginDate={CheckOutBeginDate}&CheckOutEndDate={CheckOutEndDate}&Voucher={Voucher}&HotelId={HotelId}&currencyId={currencyId}&PageStartIndex={PageStartIndex}&PageSize={PageSize}&OrderColumn={OrderColumn}&DescAsc={DescAsc}&confirme={confirme}&isThereEb={isThereEb}&payDateBegin={payDateBegin}&payDateEnd={payDateEnd}&payDate={payDate}&beginFicheDate={beginFicheDate}&endFicheDate={endFicheDate}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("operatorId", operatorId.ToString());
			request.AddUrlSegment("CheckinBeginDate", CheckinBeginDate.ToString(DateFormat));
			request.AddUrlSegment("CheckinEndDate", CheckinEndDate.ToString(DateFormat));
			request.AddUrlSegment("CheckOutBeginDate", CheckOutBeginDate.ToString(DateFormat));
			request.AddUrlSegment("CheckOutEndDate", CheckOutEndDate.ToString(DateFormat));
			request.AddUrlSegment("Voucher", Voucher.ToString());
			request.AddUrlSegment("HotelId", HotelId.ToString());
			request.AddUrlSegment("currencyId", currencyId.ToString());
			// The paging values are passed through unchanged: a start of 20 with a size of 10 is
			// sent as PageStartIndex=20&PageSize=10.
			request.AddUrlSegment("PageStartIndex", PageStartIndex.ToString());
			request.AddUrlSegment("PageSize", PageSize.ToString());
			request.AddUrlSegment("OrderColumn", OrderColumn.ToString());
			request.AddUrlSegment("DescAsc", DescAsc.ToString());
			// confirme becomes True or False in the query, while isThereEb is a string and is sent
			// exactly as the caller passes it.
			request.AddUrlSegment("confirme", confirme.ToString());
			request.AddUrlSegment("isThereEb", isThereEb.ToString());
			request.AddUrlSegment("payDateBegin", payDateBegin.ToString(DateFormat));
			request.AddUrlSegment("payDateEnd", payDateEnd.ToString(DateFormat));
			request.AddUrlSegment("payDate", payDate.ToString(DateFormat));
			request.AddUrlSegment("beginFicheDate", beginFicheDate.ToString(DateFormat));
			request.AddUrlSegment("endFicheDate", endFicheDate.ToString(DateFormat));
			return request;
		}

		/// <summary>
		/// Returns a single AccProcessObject, not a list, deserialized from the body after the 200
		/// check.
		/// </summary>
		public Renlator.Agency.Data.AccProcessObject GetAccProcess(int operatorId, DateTime CheckinBeginDate, DateTime CheckinEndDate, DateTime CheckOutBeginDate, DateTime CheckOutEndDate, string Voucher, int HotelId, int currencyId, int PageStartIndex, int PageSize, string OrderColumn, string DescAsc, bool confirme, string isThereEb, DateTime payDateBegin, DateTime payDateEnd, DateTime payDate, DateTime beginFicheDate, DateTime endFicheDate)
		{
			var request = GetAccProcessRestRequest(operatorId, CheckinBeginDate, CheckinEndDate, CheckOutBeginDate, CheckOutEndDate, Voucher, HotelId, currencyId, PageStartIndex, PageSize, OrderColumn, DescAsc, confirme, isThereEb, payDateBegin, payDateEnd, payDate, beginFicheDate, endFicheDate);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Data.AccProcessObject returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.AccProcessObject>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Both ids are placed in the query of a GET; no body is sent.
		/// </summary>
		private RestRequest GetAgencyInfoRestRequest(int companyId, int operatorId)
		{
			var request = new RestRequest("Service2/GetAgencyInfo?companyId={companyId}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("companyId", companyId.ToString());
			request.AddUrlSegment("operatorId", operatorId.ToString());
			return request;
		}

		/// <summary>
		/// Returns one AgencyInfo for the company and operator pair.
		/// </summary>
		public Renlator.Agency.Data.AgencyInfo GetAgencyInfo(int companyId, int operatorId)
		{
			var request = GetAgencyInfoRestRequest(companyId, operatorId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Data.AgencyInfo returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.AgencyInfo>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Uses the RecId placeholder to select one board on the Service2/GetBoard resource.
		/// </summary>
		private RestRequest GetBoardRestRequestByWeb(int RecId)
		{
			var request = new RestRequest("Service2/GetBoard?RecId={RecId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("RecId", RecId.ToString());
			return request;
		}

		/// <summary>
		/// Returns a single WebBoard, or null when the body is empty.
		/// </summary>
		public Renlator.Agency.Data.WebBoard GetBoardByWeb(int RecId)
		{
			var request = GetBoardRestRequestByWeb(RecId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			Renlator.Agency.Data.WebBoard returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.WebBoard>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Builds the bare resource with no placeholders and no body.
		/// </summary>
		private RestRequest GetBoardlistRestRequestByWeb()
		{
			var request = new RestRequest("Service2/GetBoardlist", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			return request;
		}

		/// <summary>
		/// Returns every WebBoard the server lists, in the same element type GetBoardForLanguage
		/// uses.
		/// </summary>
		public List<Renlator.Agency.Data.WebBoard> GetBoardlistByWeb()
		{
			var request = GetBoardlistRestRequestByWeb();
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebBoard> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebBoard>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Builds a parameterless GET on Service2/GetCompanyList.
		/// </summary>
		private RestRequest GetCompanyListRestRequest()
		{
			var request = new RestRequest("Service2/GetCompanyList", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			return request;
		}

		/// <summary>
		/// Returns the WebCompany list after the usual 200 check.
		/// </summary>
		public List<Renlator.Agency.Data.WebCompany> GetCompanyList()
		{
			var request = GetCompanyListRestRequest();
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebCompany> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebCompany>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// operatorId is the only query value.
		/// </summary>
		private RestRequest GetContractBoardRestRequest(int operatorId)
		{
			var request = new RestRequest("Service2/GetContractBoard?operatorId={operatorId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("operatorId", operatorId.ToString());
			return request;
		}

		/// <summary>
		/// Returns the WebContractBoard list for the given operator.
		/// </summary>
		public List<Renlator.Agency.Data.WebContractBoard> GetContractBoard(int operatorId)
		{
			var request = GetContractBoardRestRequest(operatorId);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebContractBoard> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebContractBoard>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// cultureCode is inserted as given, so a code such as tr-TR becomes cultureCode=tr-TR. A
		/// null code throws NullReferenceException through ToString.
		/// </summary>
		private RestRequest GetBoardForLanguageRestRequest(string cultureCode)
		{
			var request = new RestRequest("Service2/GetBoardForLanguage?cultureCode={cultureCode}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("cultureCode", cultureCode.ToString());
			return request;
		}

		/// <summary>
		/// Builds the same single-placeholder GET shape as the board builder above, pointed at
		/// Service2/GetRoomTypeInForLanguage.
		/// </summary>
		private RestRequest GetRoomTypeInForLanguageRestRequest(string cultureCode)
		{
			var request = new RestRequest("Service2/GetRoomTypeInForLanguage?cultureCode={cultureCode}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("cultureCode", cultureCode.ToString());
			return request;
		}

		/// <summary>
		/// Returns the WebRoomTypeInfo list for the culture code after the usual 200 check.
		/// </summary>
		public List<Renlator.Agency.Data.WebRoomTypeInfo> GetRoomTypeInForLanguage(string cultureCode)
		{
			var request = GetRoomTypeInForLanguageRestRequest(cultureCode);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebRoomTypeInfo> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebRoomTypeInfo>>(response.Content);
			return returnvalue;
		}

		/// <summary>
		/// Uses GetBoardForLanguageRestRequest, defined above the room type pair, and returns
		/// WebBoard entries like GetBoardlistByWeb.
		/// </summary>
		public List<Renlator.Agency.Data.WebBoard> GetBoardForLanguage(string cultureCode)
		{
			var request = GetBoardForLanguageRestRequest(cultureCode);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebBoard> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebBoard>>(response.Content);
			return returnvalue;
		}


		/// <summary>
		/// Builds the same single-placeholder GET again, this time on
		/// Service2/GetWebFeatureForLanguage.
		/// </summary>
		private RestRequest GetWebFeatureForLanguageRestRequest(string cultureCode)
		{
			var request = new RestRequest("Service2/GetWebFeatureForLanguage?cultureCode={cultureCode}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new JsonSerializer();

			request.AddUrlSegment("cultureCode", cultureCode.ToString());
			return request;
		}

		/// <summary>
		/// Returns the WebFeature list for the culture code. An empty body yields null rather than
		/// an empty list.
		/// </summary>
		public List<Renlator.Agency.Data.WebFeature> GetWebFeatureForLanguage(string cultureCode)
		{
			var request = GetWebFeatureForLanguageRestRequest(cultureCode);
			IRestResponse response = Client.Execute(request);
			if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
			List<Renlator.Agency.Data.WebFeature> returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.WebFeature>>(response.Content);
			return returnvalue;
		}


	}
}
