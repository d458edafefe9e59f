/*
 * Wraps transport, tour-vehicle and transfer endpoints of a web API as synchronous methods on the
 * partial RestClient, each returning objects from Renlator.Agency.Data. Each public method calls a
 * matching builder that creates a RestRequest and fills either its URL placeholders or a JSON
 * body. The public method then runs that request through the shared Client, passes any non-OK
 * status to HandleError, and turns the response text into the result type with JsonConvert. GET
 * builders put every argument into the query string by name and format dates with DateFormat,
 * while POST builders send their single argument as the body. The shared Client carries state
 * between calls, including the Timeout that GetTransferInfoList raises.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using Newtonsoft.Json;
using Renlator.Agency.Data;

namespace Renlator.Agency.WebApiClient
{
	public partial class RestClient
	{
		/// <summary>
		/// Passes both dates and the Deleted flag to GetTransportOperationListRestRequest, then
		/// follows the same execute, status check and deserialize steps as every other public
		/// method here.
		/// </summary>
		public List<TransportVehicle> GetTransportOperationList(DateTime tourbegin, DateTime tourEnd, bool Deleted){
			
			RestRequest request= GetTransportOperationListRestRequest(tourbegin,tourEnd, Deleted);
			// Execute blocks until the call finishes. The cast assumes the returned IRestResponse
			// is a RestResponse; any other implementation would throw InvalidCastException.
			var response = (RestResponse)Client.Execute(request);
			// Only 200 counts as success: any other status, including 201 or 204, is handed to
			// HandleError.
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			// The body is parsed with JsonConvert, not with the serializer set on the request, so
			// response mapping follows JsonConvert's settings.
			var result = JsonConvert.DeserializeObject<List<TransportVehicle>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// No Method is given, so RestSharp sends this request as a GET.
		/// </summary>
		RestRequest GetTransportControlListRestRequest(DateTime tourbegin, DateTime tourEnd){
			
			// The {tourbegin} and {tourEnd} tokens are placeholders. AddUrlSegment replaces them
			// by name, so a token whose name does not match a segment exactly is left unreplaced
			// in the URL.
			var request = new RestRequest("Tour/GetTransportControlList?tourbegin={tourbegin}&tourEnd={tourEnd}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// Both dates use the class-wide DateFormat pattern, so changing that pattern changes
			// every date this file sends.
			request.AddUrlSegment("tourbegin", tourbegin.ToString(DateFormat));
			request.AddUrlSegment("tourEnd", tourEnd.ToString(DateFormat));
		    return request;
		}
		
		/// <summary>
		/// Returns TransportVehiclePrice rows for the given tour date range.
		/// </summary>
		public List<TransportVehiclePrice> GetTransportControlList(DateTime tourbegin, DateTime tourEnd){
			
			RestRequest request= GetTransportControlListRestRequest(tourbegin,tourEnd);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransportVehiclePrice>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Same GET shape as the control list, but under the note date names notebegin and noteEnd.
		/// </summary>
		RestRequest GetTransportNotesListRestRequest(DateTime notebegin, DateTime noteEnd){
			
			var request = new RestRequest("Tour/GetTransportNotesList?notebegin={notebegin}&noteEnd={noteEnd}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// Placeholder names are case-sensitive matches of the template, so notebegin and
			// noteEnd must keep this exact spelling.
			request.AddUrlSegment("notebegin", notebegin.ToString(DateFormat));
			request.AddUrlSegment("noteEnd", noteEnd.ToString(DateFormat));
		    return request;
		}
		
		/// <summary>
		/// Returns the TransportNote list for the date range.
		/// </summary>
		public List<TransportNote> GetTransportNotesList(DateTime notebegin, DateTime noteEnd){
			
			RestRequest request= GetTransportNotesListRestRequest(notebegin,noteEnd);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransportNote>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A POST: the whole VehicleManagementRequest travels as the body instead of in the query
		/// string.
		/// </summary>
		RestRequest GetTourVehicleListByRegionRestRequest(VehicleManagementRequest vRequest){
			
			var request = new RestRequest("Tour/GetTourVehicleListByRegion", Method.POST)
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// With RequestFormat set to Json, AddBody serializes vRequest through the request's
			// own JsonSerializer. The request format therefore depends on that serializer, while
			// the reply is read by JsonConvert.
			request.AddBody(vRequest);
		    return request;
		}
		
		/// <summary>
		/// Sends the region filter object and returns the matching TourVehicle list.
		/// </summary>
		public List<TourVehicle> GetTourVehicleListByRegion(VehicleManagementRequest vRequest){
			
			RestRequest request= GetTourVehicleListByRegionRestRequest(vRequest);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Fills twelve placeholders: integers through ToString, the two dates through DateFormat,
		/// and code1 to code3 as given.
		/// </summary>
		RestRequest getTourVehicleReportRestRequest(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId){
			
			var request = new RestRequest("Tour/getTourVehicleReport?VehicleId1={VehicleId1}&VehicleId2={VehicleId2}&TourId={TourId}&RegionId={RegionId}&TourDate={TourDate}&EndTourDate={EndTourDate}&GuideId={GuideId}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// Every id is always sent, zero included, so a zero id reaches the server as 0 and is
			// never dropped from the URL.
			request.AddUrlSegment("VehicleId1", VehicleId1.ToString());
			request.AddUrlSegment("VehicleId2", VehicleId2.ToString());
			request.AddUrlSegment("TourId", TourId.ToString());
			request.AddUrlSegment("RegionId", RegionId.ToString());
			request.AddUrlSegment("TourDate", TourDate.ToString(DateFormat));
			request.AddUrlSegment("EndTourDate", EndTourDate.ToString(DateFormat));
			request.AddUrlSegment("GuideId", GuideId.ToString());
			// code1, code2 and code3 must not be null. Calling ToString on a null string throws
			// NullReferenceException before any request is built.
			request.AddUrlSegment("code1", code1.ToString());
			request.AddUrlSegment("code2", code2.ToString());
			request.AddUrlSegment("code3", code3.ToString());
			request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
			request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
		    return request;
		}
		
		/// <summary>
		/// Arguments are forwarded in the builder's parameter order. Swapping two int ids still
		/// compiles but sends each value under the other's name.
		/// </summary>
		public List<TourVehicle> getTourVehicleReport(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId){
			
			RestRequest request= getTourVehicleReportRestRequest(VehicleId1,VehicleId2,TourId,RegionId,TourDate,EndTourDate,GuideId,code1,code2,code3,TourGroupId,regionGroupId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Single-placeholder GET keyed by TicketId.
		/// </summary>
		RestRequest GetTourVehicleTicketListRestRequest(int TicketId){
			
			var request = new RestRequest("Tour/GetTourVehicleTicketList?TicketId={TicketId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("TicketId", TicketId.ToString());
		    return request;
		}
		
		/// <summary>
		/// Returns the TourVehicleTicket list for the given TicketId.
		/// </summary>
		public List<TourVehicleTicket> GetTourVehicleTicketList(int TicketId){
			
			RestRequest request= GetTourVehicleTicketListRestRequest(TicketId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TourVehicleTicket>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Both date and EndDate go through DateFormat, while the four ids are sent as plain
		/// integers.
		/// </summary>
		RestRequest GetTourVehicleWithoutTicketRestRequest(int tourId, int regionId, DateTime date, int TourGroupId, int RegionGroupId, DateTime EndDate){
			
			var request = new RestRequest("Tour/GetTourVehicleWithoutTicket?tourId={tourId}&regionId={regionId}&date={date}&TourGroupId={TourGroupId}&RegionGroupId={RegionGroupId}&EndDate={EndDate}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("tourId", tourId.ToString());
			request.AddUrlSegment("regionId", regionId.ToString());
			request.AddUrlSegment("date", date.ToString(DateFormat));
			request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
			request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
			request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
		    return request;
		}
		
		/// <summary>
		/// Returns TourVehicle rows for the tour, region and group filters over the date range.
		/// </summary>
		public List<TourVehicle> GetTourVehicleWithoutTicket(int tourId, int regionId, DateTime date, int TourGroupId, int RegionGroupId, DateTime EndDate){
			
			RestRequest request= GetTourVehicleWithoutTicketRestRequest(tourId,regionId,date,TourGroupId,RegionGroupId,EndDate);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Uses the Service1 path prefix instead of Tour. Both prefixes are resolved against the
		/// Client's base address.
		/// </summary>
		RestRequest GetTransferHotelPriceListRestRequest(int operatorId, int serviceTypeId, int hotelId, DateTime BegDate, DateTime EndDate){
			
			var request = new RestRequest("Service1/GetTransferHotelPriceList?operatorId={operatorId}&serviceTypeId={serviceTypeId}&hotelId={hotelId}&BegDate={BegDate}&EndDate={EndDate}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// The three ids and the two dates fill their placeholders by name, so the order of
			// these calls does not affect the URL.
			request.AddUrlSegment("operatorId", operatorId.ToString());
			request.AddUrlSegment("serviceTypeId", serviceTypeId.ToString());
			request.AddUrlSegment("hotelId", hotelId.ToString());
			request.AddUrlSegment("BegDate", BegDate.ToString(DateFormat));
			request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
		    return request;
		}
		
		/// <summary>
		/// Returns the TransferHotelPrice list for one operator, service type and hotel within
		/// BegDate to EndDate.
		/// </summary>
		public List<TransferHotelPrice> GetTransferHotelPriceList(int operatorId, int serviceTypeId, int hotelId, DateTime BegDate, DateTime EndDate){
			
			RestRequest request= GetTransferHotelPriceListRestRequest(operatorId,serviceTypeId,hotelId,BegDate,EndDate);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferHotelPrice>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Builds a GET with RecId and TrType in the query string.
		/// </summary>
		RestRequest GetTransferInfoCustomerListRestRequest(int RecId, int TrType){
			
			var request = new RestRequest("Service1/GetTransferInfoCustomerList?RecId={RecId}&TrType={TrType}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("RecId", RecId.ToString());
			request.AddUrlSegment("TrType", TrType.ToString());
		    return request;
		}
		
		/// <summary>
		/// Returns the Customer list for the record and transfer type.
		/// </summary>
		public List<Customer> GetTransferInfoCustomerList(int RecId, int TrType){
			
			RestRequest request= GetTransferInfoCustomerListRestRequest(RecId,TrType);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<Customer>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Takes twenty-eight arguments. The last five are optional with defaults 0, 0, -1, 0 and
		/// false, but every one is still written into the URL. For example, omitting Terminal sends
		/// Terminal=-1 and omitting exServices sends exServices=False.
		/// </summary>
		RestRequest GetTransferInfoListRestRequest(DateTime transferBegin, DateTime transferEnd, int hotelId, string flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, string Airport, int OperatorGroupId, int OtelGroupId, int BolgeGroupId, string Operatorler, DateTime TimeEnd, byte OnlyTransfer, bool WithPrice, string DutyBegin, string DutyEnd, int GuideOrGroupId, int TourVehicleId=0, int VehicleId=0, int Terminal=-1, int MeetingPlaceId=0, bool exServices = false){
			
			// The template fixes the query-string order. Each {name} must have a matching
			// AddUrlSegment below or it stays literally in the URL.
			var request = new RestRequest("Service1/GetTransferInfoList?transferBegin={transferBegin}&transferEnd={transferEnd}&hotelId={hotelId}&flightId={flightId}&transferType={transferType}&RegionId={RegionId}&SubRegionId={SubRegionId}&MainRegionId={MainRegionId}&oTime={oTime}&RecId={RecId}&OperatorId={OperatorId}&ServiceType={ServiceType}&Airport={Airport}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&BolgeGroupId={BolgeGroupId}&Operatorler={Operatorler}&TimeEnd={TimeEnd}&OnlyTransfer={OnlyTransfer}&WithPrice={WithPrice}&DutyBegin={DutyBegin}&DutyEnd={DutyEnd}&GuideOrGroupId={GuideOrGroupId}&TourVehicleId={TourVehicleId}&VehicleId={VehicleId}&Terminal={Terminal}&MeetingPlaceId={MeetingPlaceId}&exServices={exServices}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// transferBegin, transferEnd, oTime and TimeEnd are the four dates, and all of them
			// use DateFormat.
			request.AddUrlSegment("transferBegin", transferBegin.ToString(DateFormat));
			request.AddUrlSegment("transferEnd", transferEnd.ToString(DateFormat));
			request.AddUrlSegment("hotelId", hotelId.ToString());
			// flightId, Airport, Operatorler, DutyBegin and DutyEnd are strings called with
			// ToString. Any of them being null throws NullReferenceException here, so callers pass
			// empty strings instead.
			request.AddUrlSegment("flightId", flightId.ToString());
			// The byte values transferType and OnlyTransfer become plain decimal digits, for
			// example 2 becomes "2".
			request.AddUrlSegment("transferType", transferType.ToString());
			request.AddUrlSegment("RegionId", RegionId.ToString());
			request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
			request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
			request.AddUrlSegment("oTime", oTime.ToString(DateFormat));
			request.AddUrlSegment("RecId", RecId.ToString());
			request.AddUrlSegment("OperatorId", OperatorId.ToString());
			request.AddUrlSegment("ServiceType", ServiceType.ToString());
			request.AddUrlSegment("Airport", Airport.ToString());
			request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
			request.AddUrlSegment("OtelGroupId", OtelGroupId.ToString());
			request.AddUrlSegment("BolgeGroupId", BolgeGroupId.ToString());
			request.AddUrlSegment("Operatorler", Operatorler.ToString());
			request.AddUrlSegment("TimeEnd", TimeEnd.ToString(DateFormat));
			request.AddUrlSegment("OnlyTransfer", OnlyTransfer.ToString());
			// bool.ToString yields "True" or "False" with a capital first letter, so
			// WithPrice=true is sent as WithPrice=True. exServices is sent the same way.
			request.AddUrlSegment("WithPrice", WithPrice.ToString());
			request.AddUrlSegment("DutyBegin", DutyBegin.ToString());
			request.AddUrlSegment("DutyEnd", DutyEnd.ToString());
			request.AddUrlSegment("GuideOrGroupId", GuideOrGroupId.ToString());
			// Segments are matched by name, not by position. Adding VehicleId before TourVehicleId
			// leaves the order set by the template unchanged.
			request.AddUrlSegment("VehicleId", VehicleId.ToString());
			request.AddUrlSegment("Terminal", Terminal.ToString());
			request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());
			request.AddUrlSegment("MeetingPlaceId", MeetingPlaceId.ToString());
			request.AddUrlSegment("exServices", exServices.ToString());
		    return request;
		}
		
		/// <summary>
		/// Callers may leave out the last five arguments; their defaults are the same as the
		/// builder's, so both sides agree.
		/// </summary>
		public List<TransferInfo> GetTransferInfoList(DateTime transferBegin, DateTime transferEnd, int hotelId, string flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, string Airport, int OperatorGroupId, int OtelGroupId, int BolgeGroupId, string Operatorler, DateTime TimeEnd, byte OnlyTransfer, bool WithPrice, string DutyBegin, string DutyEnd, int GuideOrGroupId, int TourVehicleId=0, int VehicleId=0, int Terminal=-1, int MeetingPlaceId=0, bool exServices = false){
			
			RestRequest request= GetTransferInfoListRestRequest(transferBegin,transferEnd,hotelId,flightId,transferType,RegionId,SubRegionId,MainRegionId,oTime,RecId,OperatorId,ServiceType,Airport,OperatorGroupId,OtelGroupId,BolgeGroupId,Operatorler,TimeEnd,OnlyTransfer,WithPrice,DutyBegin,DutyEnd,GuideOrGroupId,TourVehicleId,VehicleId,Terminal,MeetingPlaceId,exServices);
			// RestSharp's Timeout is in milliseconds, so 600000 allows ten minutes. It is set on
			// the shared Client and no method here resets it, so later calls through the same
			// Client keep this limit.
			Client.Timeout = 600000;
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferInfo>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A POST whose body is the whole id list, serialized by the request's JsonSerializer.
		/// </summary>
		RestRequest GetTransferOperationByIdRequest(List<int> transfers){
			
			var request = new RestRequest("Service1/GetTransferOperationById", Method.POST)
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			// The list is serialized when the request is built. Changes made to the caller's list
			// afterwards do not alter the body once it has been added.
			request.AddBody(transfers);
		    return request;
		}
		
		/// <summary>
		/// Returns TransferOperation entries for the ids sent in the body.
		/// </summary>
		public List<TransferOperation> GetTransferOperationById(List<int> transfers){
			
			RestRequest request= GetTransferOperationByIdRequest(transfers);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferOperation>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A POST whose body is the voucher string list, built the same way as the id-list request.
		/// </summary>
		RestRequest GetTransferOperationForOnlyTransferRequest(List<string> voucher){
			
			var request = new RestRequest("Service1/GetTransferOperationForOnlyTransfer", Method.POST)
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddBody(voucher);
		    return request;
		}
		
		/// <summary>
		/// Returns TransferDateInfo entries for the given vouchers.
		/// </summary>
		public List<TransferDateInfo> GetTransferOperationForOnlyTransfer(List<string> voucher){
			
			RestRequest request= GetTransferOperationForOnlyTransferRequest(voucher);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferDateInfo>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A GET with the single recId placeholder.
		/// </summary>
		RestRequest GetTransferOperationRestRequest(int recId){
			
			var request = new RestRequest("Service1/GetTransferOperation?recId={recId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("recId", recId.ToString());
		    return request;
		}
		
		/// <summary>
		/// Deserializes one TransferOperation object rather than a list, so the reply must be a
		/// JSON object, not an array.
		/// </summary>
		public TransferOperation GetTransferOperation(int recId){
			
			RestRequest request= GetTransferOperationRestRequest(recId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<TransferOperation>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Same recId-only GET shape, aimed at the price endpoint.
		/// </summary>
		RestRequest GetTransferPriceRestRequest(int recId){
			
			var request = new RestRequest("Service1/GetTransferPrice?recId={recId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("recId", recId.ToString());
		    return request;
		}
		
		/// <summary>
		/// Returns one TransferPrice for recId.
		/// </summary>
		public TransferPrice GetTransferPrice(int recId){
			
			RestRequest request= GetTransferPriceRestRequest(recId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<TransferPrice>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// buySale is a byte and isActive an int; both go out as decimal digits next to the ids and
		/// the two DateFormat dates.
		/// </summary>
		RestRequest GetTransferPriceListRestRequest(int operatorId, int vehicleId, int serviceTypeId, byte buySale, DateTime BegDate, DateTime EndDate, int isActive){
			
			var request = new RestRequest("Service1/GetTransferPriceList?operatorId={operatorId}&vehicleId={vehicleId}&serviceTypeId={serviceTypeId}&buySale={buySale}&BegDate={BegDate}&EndDate={EndDate}&isActive={isActive}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("operatorId", operatorId.ToString());
			request.AddUrlSegment("vehicleId", vehicleId.ToString());
			request.AddUrlSegment("serviceTypeId", serviceTypeId.ToString());
			request.AddUrlSegment("buySale", buySale.ToString());
			request.AddUrlSegment("BegDate", BegDate.ToString(DateFormat));
			request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
			request.AddUrlSegment("isActive", isActive.ToString());
		    return request;
		}
		
		/// <summary>
		/// Returns the TransferPrice list for the filters, forwarding all seven arguments in order.
		/// </summary>
		public List<TransferPrice> GetTransferPriceList(int operatorId, int vehicleId, int serviceTypeId, byte buySale, DateTime BegDate, DateTime EndDate, int isActive){
			
			RestRequest request= GetTransferPriceListRestRequest(operatorId,vehicleId,serviceTypeId,buySale,BegDate,EndDate,isActive);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferPrice>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Under the Tour prefix, with the one date formatted by DateFormat.
		/// </summary>
		RestRequest GetTransferTourDateRestRequest(DateTime tourdate){
			
			var request = new RestRequest("Tour/GetTransferTourDate?tourdate={tourdate}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("tourdate", tourdate.ToString(DateFormat));
		    return request;
		}
		
		/// <summary>
		/// Returns a single TourDate object for the given date.
		/// </summary>
		public TourDate GetTransferTourDate(DateTime tourdate){
			
			RestRequest request= GetTransferTourDateRestRequest(tourdate);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<TourDate>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A GET keyed by RecId under Service1.
		/// </summary>
		RestRequest GetTransferVehicleRestRequest(int RecId){
			
			var request = new RestRequest("Service1/GetTransferVehicle?RecId={RecId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("RecId", RecId.ToString());
		    return request;
		}
		
		/// <summary>
		/// The reply is read as one TourVehicle, the same type the Tour list methods return.
		/// </summary>
		public TourVehicle GetTransferVehicle(int RecId){
			
			RestRequest request= GetTransferVehicleRestRequest(RecId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<TourVehicle>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A GET keyed by recId for a single vehicle detail.
		/// </summary>
		RestRequest GetTransferVehicleDetailRestRequest(int recId){
			
			var request = new RestRequest("Service1/GetTransferVehicleDetail?recId={recId}")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

			request.AddUrlSegment("recId", recId.ToString());
		    return request;
		}
		
		/// <summary>
		/// Returns one TransferVehicleDetail object.
		/// </summary>
		public TransferVehicleDetail GetTransferVehicleDetail(int recId){
			
			RestRequest request= GetTransferVehicleDetailRestRequest(recId);
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<TransferVehicleDetail>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// Has no parameters, so the request is only the path; the serializer setting is kept for
		/// the same shape as the other builders.
		/// </summary>
		RestRequest GetTransferVehicleDetaillistRestRequest(){
			
			var request = new RestRequest("Service1/GetTransferVehicleDetaillist")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

		    return request;
		}
		
		/// <summary>
		/// Returns every TransferVehicleDetail the endpoint sends, with no filtering on the client
		/// side.
		/// </summary>
		public List<TransferVehicleDetail> GetTransferVehicleDetaillist(){
			
			RestRequest request= GetTransferVehicleDetaillistRestRequest();
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TransferVehicleDetail>>(response.Content);
			    return result;
			
		}
		
		/// <summary>
		/// A parameterless GET for the transfer vehicle list.
		/// </summary>
		RestRequest GetTransferVehicleListRestRequest(){
			
			var request = new RestRequest("Service1/GetTransferVehicleList")
			{
				RequestFormat =  DataFormat.Json,
				JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer()
			};

		    return request;
		}
		
		/// <summary>
		/// Returns the full TourVehicle list from Service1/GetTransferVehicleList, going through
		/// the same status check and JsonConvert step as the other methods.
		/// </summary>
		public List<TourVehicle> GetTransferVehicleList(){
			
			RestRequest request= GetTransferVehicleListRestRequest();
			var response = (RestResponse)Client.Execute(request);
			if(response.StatusCode != HttpStatusCode.OK){	HandleError(response); }
			var result = JsonConvert.DeserializeObject<List<TourVehicle>>(response.Content);
			    return result;
			
		}
	}
}
