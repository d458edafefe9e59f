/*
 * Adds synchronous calls to the partial RestClient for the Tour, Report and Service1 routes of a
 * web API, covering shop commissions, tickets, operation vehicles, vehicle and company costs,
 * currency rates, main classes, flights and contract sales. Nearly every operation is a pair: a
 * private builder creates a RestRequest with the route, the HTTP verb and the parameters, and a
 * public method runs it through the shared Client. That method passes any non-200 response to
 * HandleError and reads the content with JsonConvert into the expected type. Scalar inputs fill
 * {placeholder} query segments, with dates formatted by the shared DateFormat. Objects and id
 * lists travel as a JSON body on PUT or POST. Two helpers make no HTTP call and only convert
 * between objects and JSON text.
 */
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers;
using RestSharp.Deserializers;
using Renlator.Agency.Framework;
using System.Net;
using System.Collections.Generic;
using Renlator.Agency.Data;
using System;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region base
        #endregion
        /// <summary>
        /// Builds a GET whose three placeholders are filled by name, so each AddUrlSegment key must
        /// match the braces in the route exactly. A key that matches no placeholder leaves that
        /// placeholder unreplaced in the URL. TicketId is sent as its decimal text, e.g. 57 gives
        /// TicketId=57, while field and note are inserted as the caller gives them.
        /// </summary>
        private RestRequest UpdateShopCodesRequest(int TicketId, string field, string note)
        {
            var request = new RestRequest("Tour/UpdateShopCodes?TicketId={TicketId}&field={field}&note={note}", Method.GET);
            // RequestFormat and JsonSerializer only take effect when AddBody is called. This GET
            // adds no body, so here they shape nothing that is sent; the same holds for every GET
            // builder below.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());
            request.AddUrlSegment("field", field);
            request.AddUrlSegment("note", note);
            return request;
        }        
        /// <summary>
        /// Sends the nullable customer ids in one request and reads the reply as a JSON array of
        /// ShopCom rows. Null entries in the list are kept and sent as JSON nulls.
        /// </summary>
        public List<ShopCom> GetShopCommissionSummary(List<int?> TicketShopCustomerId)
        {
            var request = GetShopCommissionSummaryRequest(TicketShopCustomerId);
            var response = Client.Execute(request);
            // Only status 200 skips HandleError. Any other code, including other success codes
            // such as 201 or 204, is passed to it before the content is read. Every public call in
            // this file uses this same check.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Responses are parsed with Newtonsoft's JsonConvert, while request bodies go through
            // the serializer set on request.JsonSerializer. If you change either one, both must
            // still match the JSON the server produces and expects.
            var jsonbject = JsonConvert.DeserializeObject<List<ShopCom>>(response.Content);
            return jsonbject;
        }
        private RestRequest GetShopCommissionSummaryRequest(List<int?> TicketShopCustomerId)
        {
            // PUT carries the id list as the whole JSON body instead of in the query string, e.g.
            // ids 4, null and 9 become [4,null,9].
            var request = new RestRequest("Tour/GetShopCommissionSummary", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketShopCustomerId);
            return request;
        }                
        public string GetTotalSalesPax(DateTime tourdate)
        {
            var request = GetTotalSalesPaxRequest(tourdate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is parsed as a JSON string. A body that is a quoted JSON string
            // therefore comes back as its text without the quotes.
            var jsonbject = JsonConvert.DeserializeObject<string>(response.Content);
            return jsonbject;
        }
        private RestRequest GetTotalSalesPaxRequest(DateTime tourdate)
        {
            var request = new RestRequest("Tour/GetTotalSalesPax?tourdate={tourdate}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();            
            // The date is rendered with the shared DateFormat, so every date segment in this file
            // has one layout. Changing DateFormat changes all of them at once.
            request.AddUrlSegment("tourdate", tourdate.ToString(DateFormat));
            return request;
        }                
        public returnMessage deleteshop(int TicketCustomerId)
        {
            // Calls the deleteshop route with a GET. The customer id goes in the query string, and
            // the reply is read as a returnMessage.
            var request = deleteshopRequest(TicketCustomerId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest deleteshopRequest(int TicketCustomerId)
        {
            var request = new RestRequest("Tour/deleteshop?TicketCustomerId={TicketCustomerId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketCustomerId", TicketCustomerId.ToString());
            return request;
        }
        public returnMessage UpdateSoftTicket(Ticket ticket)
        {
            // Sends the whole Ticket object as the PUT body and returns the server's
            // returnMessage.
            var request = UpdateSoftTicketRequest(ticket);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest UpdateSoftTicketRequest(Ticket ticket)
        {
            var request = new RestRequest("Tour/UpdateSoftTicket", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticket);
            return request;
        }
        public int FindHotelChiefGuide(int HotelId, DateTime date)
        {
            var request = FindHotelChiefGuideRequest(HotelId, date);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body must be a bare JSON number, such as 42, for it to deserialize into the int
            // result.
            var jsonbject = JsonConvert.DeserializeObject<int>(response.Content);
            return jsonbject;
        }
        private RestRequest FindHotelChiefGuideRequest(int HotelId, DateTime date)
        {
            var request = new RestRequest("Tour/FindHotelChiefGuide?HotelId={HotelId}&date={date}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();            
            request.AddUrlSegment("HotelId", HotelId.ToString());
            // Both values go into the query string. The hotel id is sent as decimal text and the
            // date uses DateFormat, e.g. HotelId=7&date= followed by the formatted date.
            request.AddUrlSegment("date", date.ToString(DateFormat));
            return request;
        }
        public List<TicketPivotReportObject> TicketPivotReportObjectList(TicketPivotReportRequest filter)
        {
            var request = TicketPivotReportObjectListRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<TicketPivotReportObject>>(response.Content);
            return jsonbject;
        }
        private RestRequest TicketPivotReportObjectListRequest(TicketPivotReportRequest filter)
        {
            // Uses POST on the Report route with the filter object as the body. The reply is a
            // JSON array of TicketPivotReportObject rows.
            var request = new RestRequest("Report/TicketPivotReportObjectList", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        
        /// <summary>
        /// Produces the JSON text of any object with the same serializer class that request bodies
        /// use, so the output shows how a body would look when sent. It makes no HTTP call.
        /// </summary>
        public string ConvertObjectToJson(object obj)
        {
            JsonSerializer js = new JsonSerializer();
            string json = js.Serialize(obj);
            return json;
        }
        public List<AdditionalService> GetAddinitionService(string content)
        {
            // Parses JSON text the caller already holds, with no HTTP call. The text must be a
            // JSON array, because a single JSON object does not fit a List<AdditionalService>.
            List<AdditionalService> jsonbject = JsonConvert.DeserializeObject<List<AdditionalService>>(content);
            return jsonbject;
        }
        private RestRequest GetTourDateForOpRestRequest(List<int> Id)
        {
            var request = new RestRequest("Tour/GetTourDateForOp", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The Id list is the entire body, a JSON array such as [3,8,15]. The three ForOp calls
            // that follow send the same shape to their own routes.
            request.AddBody(Id);
            return request;
        }
        public List<TourDate> GetTourDateForOp(List<int> Id)
        {
            RestRequest request = GetTourDateForOpRestRequest(Id);
            IRestResponse response = Client.Execute(request);
            // Uses the same status check and parsing as the var-based methods, with the types
            // written out explicitly.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // One request returns TourDate rows for the whole batch of ids, read from a JSON
            // array.
            List<TourDate> jsonbject = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return jsonbject;
        }
        public List<TourVehicle> TourVehicleForOp(List<int> Id)
        {
            // Sends the id batch to Tour/TourVehicleForOp and returns the TourVehicle rows the
            // server sends back.
            var request = TourVehicleForOpRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
            return jsonbject;
        }
        private RestRequest TourVehicleForOpRequest(List<int> Id)
        {
            var request = new RestRequest("Tour/TourVehicleForOp", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(Id);
            return request;
        }
        public List<TourVehicleTicket> TourVehicleTicketForOp(List<int> Id)
        {
            // Same id-batch pattern as above, read into TourVehicleTicket rows.
            var request = TourVehicleTicketForOpRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<TourVehicleTicket>>(response.Content);
            return jsonbject;
        }
        private RestRequest TourVehicleTicketForOpRequest(List<int> Id)
        {
            var request = new RestRequest("Tour/TourVehicleTicketForOp", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(Id);
            return request;
        }
        public List<TourPacket> TourPacketForOp(List<int> Id)
        {
            // Same id-batch pattern, read into TourPacket rows.
            var request = TourPacketForOpRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<TourPacket>>(response.Content);
            return jsonbject;
        }
        private RestRequest TourPacketForOpRequest(List<int> Id)
        {
            var request = new RestRequest("Tour/TourPacketForOp", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(Id);
            return request;
        }
        public List<TourVehicle> GetOperationVehicle(int RecId, DateTime beginDate, DateTime endDate, byte type)
        {
            // Returns the TourVehicle rows for one record and a date span. All four inputs go into
            // the query string of a GET, so nothing is sent in the body.
            var request = GetOperationVehicleRequest(RecId, beginDate, endDate, type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
            return jsonbject;
        }
        private RestRequest GetOperationVehicleRequest(int RecId, DateTime beginDate, DateTime endDate, byte type)
        {
            // For RecId 12 and type 2, the URL becomes
            // Tour/GetOperationVehicle?RecId=12&beginDate=…&endDate=…&type=2. Each date is
            // rendered with DateFormat.
            var request = new RestRequest("Tour/GetOperationVehicle?RecId={RecId}&beginDate={beginDate}&endDate={endDate}&type={type}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();            
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));            
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));            
            // The byte is sent as decimal text, so any value from 0 to 255 fits, e.g. 2 gives
            // type=2.
            request.AddUrlSegment("type", type.ToString());            
            return request;
        }
        public returnMessage UpdateOperationVehicle(TourVehicle TourVehicleDeff)
        {
            // Sends the edited TourVehicle as a PUT body and returns the server's returnMessage.
            // It is the write-side counterpart to the GetOperationVehicle read above.
            var request = UpdateOperationVehicleRequest(TourVehicleDeff);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest UpdateOperationVehicleRequest(TourVehicle TourVehicleDeff)
        {
            var request = new RestRequest("Tour/UpdateOperationVehicle", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TourVehicleDeff);
            return request;
        }
        public List<VehicleCost> GetVehicleCostList(int RecId, int VehicleId, DateTime InvBegin, DateTime InvEnd, int CompanyId)
        {
            // Reads vehicle cost rows filtered by record, vehicle, invoice date span and company,
            // all passed as GET query values.
            var request = GetVehicleCostListRequest(RecId, VehicleId, InvBegin, InvEnd, CompanyId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<VehicleCost>>(response.Content);
            return jsonbject;
        }
        private RestRequest GetVehicleCostListRequest(int RecId, int VehicleId, DateTime InvBegin, DateTime InvEnd, int CompanyId)
        {
            // All five query values are always present in the URL, and none can be left out. The
            // placeholder names must match the AddUrlSegment keys below exactly.
            var request = new RestRequest("Tour/GetVehicleCostList?RecId={RecId}&VehicleId={VehicleId}&InvBegin={InvBegin}&InvEnd={InvEnd}&CompanyId={CompanyId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();            
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("VehicleId", VehicleId.ToString());            
            // The invoice start and end dates are both formatted with DateFormat. The span the
            // server receives is therefore exactly the two formatted values, with no adjustment
            // made here.
            request.AddUrlSegment("InvBegin", InvBegin.ToString(DateFormat));
            request.AddUrlSegment("InvEnd", InvEnd.ToString(DateFormat));
            request.AddUrlSegment("CompanyId", CompanyId.ToString());            
            return request;
        }

        public returnMessage UpdateVehicleCost(VehicleCost oVehicleCost)
        {
            // Sends one VehicleCost as a PUT body. It pairs with GetVehicleCostList, which reads
            // those rows back.
            var request = UpdateVehicleCostRequest(oVehicleCost);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest UpdateVehicleCostRequest(VehicleCost oVehicleCost)
        {
            var request = new RestRequest("Tour/UpdateVehicleCost", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oVehicleCost);
            return request;
        }
        public returnMessage UpdateCostRenew(CostRenew oCostRenew)
        {
            // Sends one CostRenew as a PUT body and returns the server's returnMessage.
            var request = UpdateCostRenewRequest(oCostRenew);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest UpdateCostRenewRequest(CostRenew oCostRenew)
        {
            var request = new RestRequest("Tour/UpdateCostRenew", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCostRenew);
            return request;
        }
        public List<CostRenew> GetCostRenewList(int RecId)
        {
            // Reads the CostRenew rows for one record id. An empty JSON array gives an empty list.
            var request = GetCostRenewListRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<CostRenew>>(response.Content);
            return jsonbject;
        }
        private RestRequest GetCostRenewListRequest(int RecId)
        {
            var request = new RestRequest("Tour/GetCostRenewList?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        public returnMessage UpdateCostCompany(CostCompany oCostCompany)
        {
            // Sends one CostCompany as a PUT body. It pairs with GetCostCompanyList below.
            var request = UpdateCostCompanyRequest(oCostCompany);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        private RestRequest UpdateCostCompanyRequest(CostCompany oCostCompany)
        {
            var request = new RestRequest("Tour/UpdateCostCompany", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCostCompany);
            return request;
        }
        public List<CostCompany> GetCostCompanyList(int RecId)
        {
            // Reads the CostCompany rows for one record id, passed as a GET query value.
            var request = GetCostCompanyListRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<CostCompany>>(response.Content);
            return jsonbject;
        }
        private RestRequest GetCostCompanyListRequest(int RecId)
        {
            var request = new RestRequest("Tour/GetCostCompanyList?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        

        #region GetCurrencyRate
        private RestRequest GetCurrencyRateRequest(int recId)
        {
            // Service1 routes differ from the Tour and Report ones only in their prefix. All of
            // them are relative routes run through the same Client.
            var request = new RestRequest("Service1/GetCurrencyRate?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());            
            return request;
        }
        //<returns>Content: SpecialExchangeRate object</returns>
        public SpecialExchangeRate GetCurrencyRate(int recId)
        {
            // Fetches a single SpecialExchangeRate by record id. The body must be one JSON object,
            // not an array.
            var request = GetCurrencyRateRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<SpecialExchangeRate>(response.Content);
            return jsonbject;
        }
        #endregion
        #region GetCurrencyRates

        private RestRequest GetCurrencyRatesRequest(CurrencyRateFilter filter)
        {
            // Uses POST with the filter as the body, while the Tour batch reads use PUT. Each verb
            // has to match what its server route accepts.
            var request = new RestRequest("Service1/GetCurrencyRates", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        //<returns>Content: SpecialExchangeRate object</returns>
        public List<SpecialExchangeRate> GetCurrencyRates(CurrencyRateFilter filter)
        {
            var request = GetCurrencyRatesRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is read as a JSON array, giving one SpecialExchangeRate per element. An
            // empty array gives an empty list.
            var jsonbject = JsonConvert.DeserializeObject<List<SpecialExchangeRate>>(response.Content);
            return jsonbject;
        }
        #endregion
        #region UpdateCurrencyRate
        private RestRequest UpdateCurrencyRateRequest(SpecialExchangeRate exchangeRate)
        {
            // Posts the whole SpecialExchangeRate as the body. The server's reply is read as a
            // returnMessage.
            var request = new RestRequest("Service1/UpdateCurrencyRate", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(exchangeRate);
            return request;
        }
        //<returns>Content: returnMessage object</returns>
        public returnMessage UpdateCurrencyRate(SpecialExchangeRate exchangeRate)
        {
            var request = UpdateCurrencyRateRequest(exchangeRate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        #endregion
        #region GetMainClass
        private RestRequest GetMainClassRequest(int recId)
        {
            // Fetches one MainClass by record id through a GET query value.
            var request = new RestRequest("Service1/GetMainClass?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());            
            return request;
        }
        public MainClass GetMainClass(int recId)
        {
            var request = GetMainClassRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<MainClass>(response.Content);
            return jsonbject;
        }
        #endregion
        #region GetMainClasses
        private RestRequest GetMainClassesRequest(MainClassFilter filter)
        {
            // Posts the MainClassFilter as the body and reads the reply as a JSON array of
            // MainClass items.
            var request = new RestRequest("Service1/GetMainClasses", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        public List<MainClass> GetMainClasses(MainClassFilter filter)
        {
            var request = GetMainClassesRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<List<MainClass>>(response.Content);
            return jsonbject;
        }
        #endregion
        #region UpdateMainClass
        private RestRequest UpdateMainClassRequest(MainClass mainClass)
        {
            // Posts the whole MainClass as the body. It is the write-side counterpart to
            // GetMainClass and GetMainClasses.
            var request = new RestRequest("Service1/UpdateMainClass", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(mainClass);
            return request;
        }
        //<returns>Content: returnMessage object</returns>
        public returnMessage UpdateMainClass(MainClass mainClass)
        {
            var request = UpdateMainClassRequest(mainClass);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var jsonbject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return jsonbject;
        }
        #endregion
        #region GetOperatorFlights
        private RestRequest GetOperatorFlightsRestRequest(FlightFilter filter)
        {
            // Posts the FlightFilter as the body. The route name follows the GetOperatorFlights
            // method it serves.
            var request = new RestRequest("Service1/GetOperatorFlights", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(filter);
            return request;
        }
        //<returns>Content: Flight object</returns>
        public List<Flight> GetOperatorFlights(FlightFilter filter)
        {
            var request = GetOperatorFlightsRestRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The content is read as a JSON array of Flight objects, not a single Flight, so the
            // result is a list.
            var jsonbject = JsonConvert.DeserializeObject<List<Flight>>(response.Content);
            return jsonbject;
        }
        #endregion
        #region GetContractSaleSearch
        /// <summary>
        /// The parameter named request holds the search criteria, so the RestRequest is named
        /// restRequest to keep the two apart.
        /// </summary>
        public List<SpoExcelObject> GetContractSaleSearch(ContractSaleSearchRequest request)
        {
            var restRequest = GetContractSaleSearchRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The reply is a JSON array of SpoExcelObject rows, parsed with the same status check
            // as every other call here.
            var jsonObject = JsonConvert.DeserializeObject<List<SpoExcelObject>>(response.Content);
            return jsonObject;
        }

        private RestRequest GetContractSaleSearchRequest(ContractSaleSearchRequest request)
        {
            // Uses PUT on the Report route with the search criteria as the JSON body.
            var result = new RestRequest("Report/GetContractSaleSearch", Method.PUT);
            result.RequestFormat = DataFormat.Json;
            result.JsonSerializer = new JsonSerializer();
            result.AddBody(request);
            return result;
        }
        #endregion
    }
}
