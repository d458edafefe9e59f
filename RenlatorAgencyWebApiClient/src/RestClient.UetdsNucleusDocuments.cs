/*
 * Wraps a set of server endpoints as synchronous client calls, each split into a private builder
 * that returns a configured RestRequest and a public method that runs it. Every public method
 * passes its arguments to its builder, sends the request with the shared Client, sends any non-200
 * response to HandleError, and then deserializes response.Content with Newtonsoft JsonConvert into
 * the declared return type. Builders put scalar arguments into the resource path through {Name}
 * tokens filled by AddUrlSegment, and pass objects and id lists to AddBody as JSON. No request
 * state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Renlator.Agency.Framework;
using Renlator.Agency.Data;
using Newtonsoft.Json;
using RestSharp;

namespace Renlator.Agency.WebApiClient
{
	public partial class RestClient
    {
        #region UpdateUETDSGroup
        /// <summary>
        /// Builds the POST: the two credential arguments fill the {User} and {Password} tokens in
        /// the query part of the resource, and customerDetail becomes the JSON body.
        /// </summary>
        private RestRequest UpdateUETDSGroupRestRequest(string User, string Password, UETDSCustomerDetail customerDetail)
        {
            var request = new RestRequest("Integratiion/UpdateUETDSGroup?User={User}&Password={Password}", Method.POST);

            // Format and serializer are set before AddBody because AddBody serializes the object
            // straight away using the request's current settings; moving AddBody above these lines
            // would send the body without them.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddUrlSegment swaps the matching {User} token in the resource string for the given
            // value; a token with no matching call would stay in the URL as literal text.
            request.AddUrlSegment("User", User);
            request.AddUrlSegment("Password", Password);
            request.AddBody(customerDetail);

            return request;
        }

        /// <summary>
        /// Execute blocks until the server answers, so the caller waits for the whole round trip
        /// before it gets the deserialized returnMessage.
        /// </summary>
        public returnMessage UpdateUETDSGroup(string User, string Password, UETDSCustomerDetail customerDetail)
        {
            var request = UpdateUETDSGroupRestRequest(User, Password, customerDetail);

            var response = Client.Execute(request);

            // Only an exact 200 OK skips HandleError; any other code, including other 2xx codes
            // such as 201 or 204, goes through it before the content is parsed.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is read as JSON whose shape must match returnMessage; a literal JSON null
            // in the content yields a null result.
            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region AutoCreateUETDSJourney
        /// <summary>
        /// Takes no arguments, so the GET carries neither URL tokens nor a body and the resource
        /// string is sent as written.
        /// </summary>
        private RestRequest AutoCreateUETDSJourneyRestRequest()
        {
            var request = new RestRequest("Integratiion/AutoCreateUETDSJourney", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// The caller learns the outcome only through the returned returnMessage, since nothing is
        /// passed in.
        /// </summary>
        public returnMessage AutoCreateUETDSJourney()
        {
            var request = AutoCreateUETDSJourneyRestRequest();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetUETDSReport
        /// <summary>
        /// RefNo is a string, so it fills the {RefNo} token as given, with no formatting step.
        /// </summary>
        private RestRequest GetUETDSReportRequest(string RefNo)
        {
            var request = new RestRequest("Integratiion/GetUETDSReport?RefNo={RefNo}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RefNo", RefNo);

            return request;
        }

        /// <summary>
        /// Unlike most calls here, the response is parsed into a UETDSReportObject rather than a
        /// returnMessage.
        /// </summary>
        public UETDSReportObject GetUETDSReport(string RefNo)
        {
            var request = GetUETDSReportRequest(RefNo);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            UETDSReportObject returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<UETDSReportObject>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetCityList
        /// <summary>
        /// A plain GET with no parameters whose response is a JSON array.
        /// </summary>
        private RestRequest GetCityListRestRequest()
        {
            var request = new RestRequest("Service1/GetCityList", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// The JSON array in the response becomes a List&lt;City&gt;; an empty array gives an empty
        /// list, while a JSON null gives null.
        /// </summary>
        public List<City> GetCityList()
        {
            var request = GetCityListRestRequest();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<City> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<City>>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateCity
        /// <summary>
        /// The whole City object is serialized as the POST body; no part of it goes into the URL.
        /// </summary>
        private RestRequest UpdateCityRestRequest(City city)
         {
            var request = new RestRequest("Service1/UpdateCity", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(city);

            return request;
        }

        /// <summary>
        /// The server's reply to the update comes back as a returnMessage, parsed the same way as
        /// the other update calls.
        /// </summary>
        public returnMessage UpdateCity(City city)
        {
            var request = UpdateCityRestRequest(city);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetHotelPickUpTimeString
        /// <summary>
        /// The int is turned into text before it fills the token; for example, TourVehicleId 42
        /// gives the resource Service1/GetHotelPickUpTimeString?TourVehicleId=42.
        /// </summary>
        private RestRequest GetHotelPickUpTimeStringRestRequest(int TourVehicleId)
        {
            var request = new RestRequest("Service1/GetHotelPickUpTimeString?TourVehicleId={TourVehicleId}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());

            return request;
        }

        /// <summary>
        /// Although the endpoint name ends in String, the reply is parsed into a returnMessage, not
        /// returned as raw text.
        /// </summary>
        public returnMessage GetHotelPickUpTimeString(int TourVehicleId)
        {
            var request = GetHotelPickUpTimeStringRestRequest(TourVehicleId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetFenriroTourVehicleList
        /// <summary>
        /// The public method sits above its builder here, but the flow is the same: build, execute,
        /// check status, deserialize a JSON array into FenriroTourVehicle items.
        /// </summary>
        public List<FenriroTourVehicle> GetFenriroTourVehicleList(List<int> IdList)
        {
            var request = GetFenriroTourVehicleListRestRequest(IdList);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<FenriroTourVehicle> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FenriroTourVehicle>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// The id list goes in the POST body rather than the query, so a list such as 5, 9 is sent
        /// as the JSON array [5,9] and long lists do not lengthen the URL.
        /// </summary>
        private RestRequest GetFenriroTourVehicleListRestRequest(List<int> IdList)
        {
            var request = new RestRequest("Service1/GetFenriroTourVehicleList", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(IdList);

            return request;
        }
        #endregion

        #region UpdateStopSaleSalableRoom
        /// <summary>
        /// The StopSaleSalableRoom object is sent whole as the JSON body of a POST to the Contract
        /// endpoint.
        /// </summary>
        private RestRequest UpdateStopSaleSalableRoomRestRequest(StopSaleSalableRoom salableRoom)
        {
            var request = new RestRequest("Contract/UpdateStopSaleSalableRoom", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(salableRoom);

            return request;
        }

        /// <summary>
        /// Same status check and returnMessage parsing as the other update calls.
        /// </summary>
        public returnMessage UpdateStopSaleSalableRoom(StopSaleSalableRoom salableRoom)
        {
            var request = UpdateStopSaleSalableRoomRestRequest(salableRoom);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateStopSaleSalableRoomAfterStop
        /// <summary>
        /// Splits its inputs: the two dates and two ids fill query tokens, while RoomTypeIds is
        /// sent as the JSON body; for example, HotelId 15 and OperatorId 3 give
        /// HotelId=15&amp;OperatorId=3 in the URL.
        /// </summary>
        private RestRequest UpdateStopSaleSalableRoomAfterStopRestRequest(DateTime BeginDate, DateTime EndDate, int HotelId, int OperatorId, List<int> RoomTypeIds)
        {
            var request = new RestRequest("Contract/UpdateStopSaleSalableRoomAfterStop?BeginDate={BeginDate}&EndDate={EndDate}&HotelId={HotelId}&OperatorId={OperatorId}", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Both dates are rendered with the same DateFormat string, so the begin and end values
            // reach the server in one textual form.
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddBody(RoomTypeIds);

            return request;
        }

        /// <summary>
        /// All five arguments are passed through to the builder in order; the reply is a
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateStopSaleSalableRoomAfterStop(DateTime BeginDate, DateTime EndDate, int HotelId, int OperatorId, List<int> RoomTypeIds)
        {
            var request = UpdateStopSaleSalableRoomAfterStopRestRequest(BeginDate, EndDate, HotelId, OperatorId, RoomTypeIds);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateNucleusSalableRoom
        /// <summary>
        /// The two flags go into the query and RecIdList into the body; bool.ToString gives "True"
        /// or "False", so getlist true and type 2 produce getlist=True&amp;type=2.
        /// </summary>
        private RestRequest UpdateNucleusSalableRoomRestRequest(List<int> RecIdList, bool getlist, int type)
        {
            var request = new RestRequest("Service2/UpdateNucleusSalableRoom?getlist={getlist}&type={type}", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("getlist", getlist.ToString());
            request.AddUrlSegment("type", type.ToString());
            request.AddBody(RecIdList);

            return request;
        }

        /// <summary>
        /// The RecIdList, getlist and type arguments are forwarded unchanged, and the reply is
        /// parsed as a returnMessage.
        /// </summary>
        public returnMessage UpdateNucleusSalableRoom(List<int> RecIdList, bool getlist, int type)
        {
            var request = UpdateNucleusSalableRoomRestRequest(RecIdList, getlist, type);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateNucleusStopSale
        /// <summary>
        /// Sent as a GET with only RecId in the query, so no body is attached even though the
        /// serializer is set.
        /// </summary>
        private RestRequest UpdateNucleusStopSaleRestRequest(int RecId)
        {
            var request = new RestRequest("Service2/UpdateNucleusStopSale?RecId={RecId}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// The reply to this single-record call is parsed as a returnMessage.
        /// </summary>
        public returnMessage UpdateNucleusStopSale(int RecId)
        {
            var request = UpdateNucleusStopSaleRestRequest(RecId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateNucleusQuota
        /// <summary>
        /// Same shape as the stop-sale request: a GET whose only input is the RecId query token.
        /// </summary>
        private RestRequest UpdateNucleusQuotaRestRequest(int RecId)
        {
            var request = new RestRequest("Service2/UpdateNucleusQuota?RecId={RecId}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Follows the same execute, status check and deserialize sequence, returning a
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateNucleusQuota(int RecId)
        {
            var request = UpdateNucleusQuotaRestRequest(RecId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetContractMinStays
        /// <summary>
        /// A single contract id goes into the query of a GET, in contrast to the reservation
        /// variant below, which posts a list.
        /// </summary>
        private RestRequest GetContractMinStaysRestRequest(int ContractId)
        {
            var request = new RestRequest("Contract/GetContractMinStays?ContractId={ContractId}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ContractId", ContractId.ToString());

            return request;
        }
        /// <summary>
        /// The JSON array in the response becomes a List&lt;ContractMinStay&gt;.
        /// </summary>
        public List<ContractMinStay> GetContractMinStays(int ContractId)
        {
            var request = GetContractMinStaysRestRequest(ContractId);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<ContractMinStay> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractMinStay>>(response.Content);
            return returnValue;
        }

        #endregion

        #region GetContractMinStaysForReservation
        /// <summary>
        /// Several contract ids are posted as a JSON array body, for example [10,11], instead of
        /// being put in the URL.
        /// </summary>
        private RestRequest GetContractMinStaysForReservationRequest(List<int> ContractIds)
        {
            var request = new RestRequest("Contract/GetContractMinStaysForReservation", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ContractIds);

            return request;
        }
        /// <summary>
        /// Returns the same element type as GetContractMinStays, so callers can handle both results
        /// alike.
        /// </summary>
        public List<ContractMinStay> GetContractMinStaysForReservation(List<int> ContractIds)
        {
            var request = GetContractMinStaysForReservationRequest(ContractIds);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<ContractMinStay> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractMinStay>>(response.Content);
            return returnValue;
        }

        #endregion

        #region GetStoredDocuments
        /// <summary>
        /// Four dates give two ranges, record and expiry, and each is formatted with DateFormat
        /// before it fills its query token.
        /// </summary>
        private RestRequest GetStoredDocumentsRestRequest(DateTime RecordBegin, DateTime RecordEnd, DateTime ExpireBegin, DateTime ExpireEnd)
        {
            var request = new RestRequest("Service1/GetStoredDocuments?RecordBegin={RecordBegin}&RecordEnd={RecordEnd}&ExpireBegin={ExpireBegin}&ExpireEnd={ExpireEnd}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecordBegin", RecordBegin.ToString(DateFormat));
            request.AddUrlSegment("RecordEnd", RecordEnd.ToString(DateFormat));
            request.AddUrlSegment("ExpireBegin", ExpireBegin.ToString(DateFormat));
            request.AddUrlSegment("ExpireEnd", ExpireEnd.ToString(DateFormat));

            return request;
        }

        /// <summary>
        /// The dates are forwarded in the order the builder expects; swapping two arguments of the
        /// same type would not fail at compile time.
        /// </summary>
        public List<StoredDocument> GetStoredDocuments(DateTime RecordBegin, DateTime RecordEnd, DateTime ExpireBegin, DateTime ExpireEnd)
        {
            var request = GetStoredDocumentsRestRequest(RecordBegin, RecordEnd, ExpireBegin, ExpireEnd);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The response array is parsed into StoredDocument items.
            List<StoredDocument> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<StoredDocument>>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateStoredDocument
        /// <summary>
        /// The whole StoredDocument is serialized as the POST body.
        /// </summary>
        private RestRequest UpdateStoredDocumentRestRequest(StoredDocument document)
        {
            var request = new RestRequest("Service1/UpdateStoredDocument", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(document);

            return request;
        }

        /// <summary>
        /// The reply is parsed as a returnMessage after the status check.
        /// </summary>
        public returnMessage UpdateStoredDocument(StoredDocument document)
        {
            var request = UpdateStoredDocumentRestRequest(document);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateFlightPackage
        /// <summary>
        /// The FlightPackage object becomes the JSON body of a POST to the Service1 endpoint.
        /// </summary>
        private RestRequest UpdateFlightPackageRestRequest(FlightPackage package)
        {
            var request = new RestRequest("Service1/UpdateFlightPackage", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(package);

            return request;
        }

        /// <summary>
        /// Same build, execute, status check and returnMessage parsing sequence as the other update
        /// calls.
        /// </summary>
        public returnMessage UpdateFlightPackage(FlightPackage package)
        {
            var request = UpdateFlightPackageRestRequest(package);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetTempInvoiceList
        /// <summary>
        /// The query options travel as a TempInvoiceRequest JSON body, so a POST is used even
        /// though the call reads data.
        /// </summary>
        private RestRequest GetTempInvoiceListRestRequest(TempInvoiceRequest parameters)
        {
            var request = new RestRequest("Reservation/GetTempInvoiceList", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameters);

            return request;
        }
       
        /// <summary>
        /// The response array is parsed into EInvoiceData items, the same type that
        /// UpdateEInvoiceMatch later posts back.
        /// </summary>
        public List<EInvoiceData> GetTempInvoiceList(TempInvoiceRequest parameters)
        {
            var request = GetTempInvoiceListRestRequest(parameters);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<EInvoiceData> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<EInvoiceData>>(response.Content);
            return returnValue;
        }
        #endregion

        #region InsertTempInvoice
        /// <summary>
        /// The TempInvoice object is posted as the JSON body to the Reservation endpoint.
        /// </summary>
        private RestRequest InsertTempInvoiceRestRequest(TempInvoice inv)
        {
            var request = new RestRequest("Reservation/InsertTempInvoice", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(inv);

            return request;
        }

        /// <summary>
        /// The reply to the insert is parsed as a returnMessage.
        /// </summary>
        public returnMessage InsertTempInvoice(TempInvoice inv)
        {
            var request = InsertTempInvoiceRestRequest(inv);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region UpdateEInvoiceMatch
        /// <summary>
        /// One EInvoiceData object is posted as the JSON body.
        /// </summary>
        private RestRequest UpdateEInvoiceMatchRestRequest(EInvoiceData data)
        {
            var request = new RestRequest("Reservation/UpdateEInvoiceMatch", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(data);

            return request;
        }

        /// <summary>
        /// Same execute, status check and returnMessage parsing as the other update calls.
        /// </summary>
        public returnMessage UpdateEInvoiceMatch(EInvoiceData data)
        {
            var request = UpdateEInvoiceMatchRestRequest(data);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region SearchEInvoiceMatch
        /// <summary>
        /// Search options are sent as a TempMatchRequest body in a POST.
        /// </summary>
        private RestRequest SearchEInvoiceMatchRestRequest(TempMatchRequest parameters)
        {
            var request = new RestRequest("Reservation/SearchEInvoiceMatch", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameters);

            return request;
        }

        /// <summary>
        /// The response array is parsed into EInvoiceMatch items.
        /// </summary>
        public List<EInvoiceMatch> SearchEInvoiceMatch(TempMatchRequest parameters)
        {
            var request = SearchEInvoiceMatchRestRequest(parameters);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<EInvoiceMatch> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<EInvoiceMatch>>(response.Content);
            return returnValue;
        }
        #endregion

        #region ClearDublicateTempReservation
        /// <summary>
        /// A parameterless GET, like AutoCreateUETDSJourney, with no tokens and no body.
        /// </summary>
        private RestRequest ClearDublicateTempReservationRestRequest()
        {
            var request = new RestRequest("Reservation/ClearDublicateTempReservation", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// The outcome is reported only through the returned returnMessage.
        /// </summary>
        public returnMessage ClearDublicateTempReservation()
        {
            var request = ClearDublicateTempReservationRestRequest();

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetInfoGuideReport
        /// <summary>
        /// The report options are posted as an InfoGuideReportRequest JSON body.
        /// </summary>
        private RestRequest GetInfoGuideReportRestRequest(InfoGuideReportRequest parameters)
        {
            var request = new RestRequest("Tour/GetInfoGuideReport", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameters);
            return request;
        }

        /// <summary>
        /// The response array is parsed into InfoGuideReport items.
        /// </summary>
        public List<InfoGuideReport> GetInfoGuideReport(InfoGuideReportRequest parameters)
        {
            var request = GetInfoGuideReportRestRequest(parameters);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<InfoGuideReport> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<InfoGuideReport>>(response.Content);
            return returnValue;
        }
        #endregion

        #region GetInfoPerformanceReport
        /// <summary>
        /// Takes the same InfoGuideReportRequest type as the guide report but posts it to a
        /// different Tour endpoint.
        /// </summary>
        private RestRequest GetInfoPerformanceReportRestRequest(InfoGuideReportRequest parameters)
        {
            var request = new RestRequest("Tour/GetInfoPerformanceReport", Method.POST);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameters);
            return request;
        }

        /// <summary>
        /// Given the same options, this call parses its array into InfoPerformanceObject items
        /// rather than InfoGuideReport items.
        /// </summary>
        public List<InfoPerformanceObject> GetInfoPerformanceReport(InfoGuideReportRequest parameters)
        {
            var request = GetInfoPerformanceReportRestRequest(parameters);

            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<InfoPerformanceObject> returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<InfoPerformanceObject>>(response.Content);
            return returnValue;
        }
        #endregion

    }
}
